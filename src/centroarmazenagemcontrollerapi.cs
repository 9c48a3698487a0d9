/*
 * Serves a small API over the CentroArmazenagem table, picking one of four actions (query, insert,
 * update, delete) by comparing an endpoint string. Each entry point copies its arguments into
 * fields and sets up a fresh response and message list; the chosen subroutine fills these in, and
 * they are handed back through out parameters. Queries run SQL built on the fly by the nested
 * __default helper, which filters only on model fields that hold non-default values and orders
 * only by an allowed column. Rows arrive through one-element buffer arrays that initialize
 * registers with the data store provider. Inserts, updates and deletes go through an
 * SdtCentroArmazenagem object, followed by a commit or rollback.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Web;
using System.Security.Principal;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class centroarmazenagemcontrollerapi : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates its own context and loads the data stores, and sets IsMain
      /// so that cleanup later closes the connections this instance opened.
      /// </summary>
      public centroarmazenagemcontrollerapi( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WMC", true);
      }

      /// <summary>
      /// Constructor for a call made from other code: it reuses the caller's context, and IsMain
      /// stays false so cleanup leaves the caller's connections open.
      /// </summary>
      public centroarmazenagemcontrollerapi( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies every input into fields before initialize and ExecuteImpl run, because the
      /// subroutines read fields rather than parameters. Output is read back from the fields only
      /// after dispatch returns, so callers get whatever the chosen routine left there.
      /// </summary>
      public void execute( string aP0_Endpoint ,
                           string aP1_SortBy ,
                           string aP2_SortDirection ,
                           long aP3_CentroArmazenagemID ,
                           SdtCentroArmazenagemModel aP4_CentroArmazenagemModel ,
                           SdtCentroArmazenagemRequest aP5_CentroArmazenagemRequest ,
                           out SdtCentroArmazenagemResponse aP6_CentroArmazenagemResponse ,
                           out GXBaseCollection<SdtMessages_Message> aP7_Messages )
      {
         this.AV10Endpoint = aP0_Endpoint;
         this.AV26SortBy = aP1_SortBy;
         this.AV27SortDirection = aP2_SortDirection;
         this.AV14CentroArmazenagemID = aP3_CentroArmazenagemID;
         this.AV13CentroArmazenagemModel = aP4_CentroArmazenagemModel;
         this.AV19CentroArmazenagemRequest = aP5_CentroArmazenagemRequest;
         // initialize, called next, allocates the response and message list again, so these
         // objects are replaced before any routine uses them.
         this.AV8CentroArmazenagemResponse = new SdtCentroArmazenagemResponse(context) ;
         this.AV17Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
         initialize();
         ExecuteImpl();
         aP6_CentroArmazenagemResponse=this.AV8CentroArmazenagemResponse;
         aP7_Messages=this.AV17Messages;
      }

      /// <summary>
      /// Same as execute, but the message list comes back as the return value instead of through an
      /// out parameter.
      /// </summary>
      public GXBaseCollection<SdtMessages_Message> executeUdp( string aP0_Endpoint ,
                                                               string aP1_SortBy ,
                                                               string aP2_SortDirection ,
                                                               long aP3_CentroArmazenagemID ,
                                                               SdtCentroArmazenagemModel aP4_CentroArmazenagemModel ,
                                                               SdtCentroArmazenagemRequest aP5_CentroArmazenagemRequest ,
                                                               out SdtCentroArmazenagemResponse aP6_CentroArmazenagemResponse )
      {
         execute(aP0_Endpoint, aP1_SortBy, aP2_SortDirection, aP3_CentroArmazenagemID, aP4_CentroArmazenagemModel, aP5_CentroArmazenagemRequest, out aP6_CentroArmazenagemResponse, out aP7_Messages);
         return AV17Messages ;
      }

      /// <summary>
      /// Queued variant: fields are set the same way, but initialize is not called here before
      /// SubmitImpl, and the out values are taken as soon as SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_Endpoint ,
                                 string aP1_SortBy ,
                                 string aP2_SortDirection ,
                                 long aP3_CentroArmazenagemID ,
                                 SdtCentroArmazenagemModel aP4_CentroArmazenagemModel ,
                                 SdtCentroArmazenagemRequest aP5_CentroArmazenagemRequest ,
                                 out SdtCentroArmazenagemResponse aP6_CentroArmazenagemResponse ,
                                 out GXBaseCollection<SdtMessages_Message> aP7_Messages )
      {
         this.AV10Endpoint = aP0_Endpoint;
         this.AV26SortBy = aP1_SortBy;
         this.AV27SortDirection = aP2_SortDirection;
         this.AV14CentroArmazenagemID = aP3_CentroArmazenagemID;
         this.AV13CentroArmazenagemModel = aP4_CentroArmazenagemModel;
         this.AV19CentroArmazenagemRequest = aP5_CentroArmazenagemRequest;
         this.AV8CentroArmazenagemResponse = new SdtCentroArmazenagemResponse(context) ;
         this.AV17Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
         SubmitImpl();
         aP6_CentroArmazenagemResponse=this.AV8CentroArmazenagemResponse;
         aP7_Messages=this.AV17Messages;
      }

      /// <summary>
      /// Dispatches on the endpoint with StringUtil.StrCmp against four fixed paths, and at most
      /// one subroutine runs. Each branch returns right after cleanup, so later comparisons are
      /// skipped. When no path matches, only cleanup runs, and the caller gets the empty response
      /// and empty messages from initialize.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         if ( StringUtil.StrCmp(AV10Endpoint, "/Consultar") == 0 )
         {
            /* Execute user subroutine: 'CONSULTAR' */
            S111 ();
            // Every subroutine resets returnInSub to false, so both branches end in the same
            // cleanup and return.
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            this.cleanup();
            if (true) return;
         }
         if ( StringUtil.StrCmp(AV10Endpoint, "/Inserir") == 0 )
         {
            /* Execute user subroutine: 'INSERIR' */
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            this.cleanup();
            if (true) return;
         }
         if ( StringUtil.StrCmp(AV10Endpoint, "/Atualizar") == 0 )
         {
            /* Execute user subroutine: 'ATUALIZAR' */
            S131 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            this.cleanup();
            if (true) return;
         }
         if ( StringUtil.StrCmp(AV10Endpoint, "/Excluir") == 0 )
         {
            /* Execute user subroutine: 'EXCLUIR' */
            S141 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            this.cleanup();
            if (true) return;
         }
         this.cleanup();
      }

      /// <summary>
      /// Query routine: describes the dynamic cursor with dynParam, runs it, and turns each row
      /// into an SdtCentroArmazenagemResponseModel added to the response's Data collection.
      /// </summary>
      protected void S111( )
      {
         /* 'CONSULTAR' Routine */
         returnInSub = false;
         // Row-seen flag: it stays 0 unless the loop below reads at least one row, and it drives
         // the explicit Total reset after the loop.
         AV28GXLvl16 = 0;
         // The values are listed in the order that getStatement reads them from dynConstraints:
         // indices 0 to 3 are the filters, 8 and 9 the sort options.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV14CentroArmazenagemID ,
                                              AV13CentroArmazenagemModel.gxTpr_Centroarmazenagemdescricao ,
                                              AV13CentroArmazenagemModel.gxTpr_Centroarmazenagemsituacao ,
                                              AV13CentroArmazenagemModel.gxTpr_Centroarmazenagemdatacadastro ,
                                              A5CentroArmazenagemID ,
                                              A43CentroArmazenagemDescricao ,
                                              A44CentroArmazenagemSituacao ,
                                              A45CentroArmazenagemDataCadastro ,
                                              AV26SortBy ,
                                              AV27SortDirection } ,
                                              new int[]{
                                              4, 2, 8, 4, 10, 2, 10, 8, 10
                                              }
         });
         /* Using cursor P001H3 */
         pr_default.execute(0, new Object[] {AV14CentroArmazenagemID, AV13CentroArmazenagemModel.gxTpr_Centroarmazenagemdescricao, AV13CentroArmazenagemModel.gxTpr_Centroarmazenagemsituacao, AV13CentroArmazenagemModel.gxTpr_Centroarmazenagemdatacadastro});
         // Reads rows until the provider reports status 101, which ends the loop. Each readNext
         // overwrites element 0 of the P001H3 buffers.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A45CentroArmazenagemDataCadastro = P001H3_A45CentroArmazenagemDataCadastro[0];
            n45CentroArmazenagemDataCadastro = P001H3_n45CentroArmazenagemDataCadastro[0];
            A44CentroArmazenagemSituacao = P001H3_A44CentroArmazenagemSituacao[0];
            n44CentroArmazenagemSituacao = P001H3_n44CentroArmazenagemSituacao[0];
            A43CentroArmazenagemDescricao = P001H3_A43CentroArmazenagemDescricao[0];
            n43CentroArmazenagemDescricao = P001H3_n43CentroArmazenagemDescricao[0];
            A5CentroArmazenagemID = P001H3_A5CentroArmazenagemID[0];
            A40000GXC1 = P001H3_A40000GXC1[0];
            n40000GXC1 = P001H3_n40000GXC1[0];
            A40000GXC1 = P001H3_A40000GXC1[0];
            n40000GXC1 = P001H3_n40000GXC1[0];
            AV28GXLvl16 = 1;
            // A new model object is created for each row, so every entry in Data is a separate
            // object rather than one object edited again.
            AV9CentroArmazenagemResponseModel = new SdtCentroArmazenagemResponseModel(context);
            AV9CentroArmazenagemResponseModel.gxTpr_Centroarmazenagemid = A5CentroArmazenagemID;
            AV9CentroArmazenagemResponseModel.gxTpr_Centroarmazenagemdescricao = A43CentroArmazenagemDescricao;
            AV9CentroArmazenagemResponseModel.gxTpr_Centroarmazenagemsituacao = A44CentroArmazenagemSituacao;
            AV9CentroArmazenagemResponseModel.gxTpr_Centroarmazenagemdatacadastro = A45CentroArmazenagemDataCadastro;
            AV8CentroArmazenagemResponse.gxTpr_Data.Add(AV9CentroArmazenagemResponseModel, 0);
            // GXC1 comes from COUNT(*) OVER (), so each row carries the same count of all matching
            // rows. With three matches, every row has GXC1 = 3 and Total ends as 3. The value is
            // narrowed to short here.
            AV8CentroArmazenagemResponse.gxTpr_Total = (short)(A40000GXC1);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // When no row matched, Total is set to 0 explicitly, and Data stays the empty collection
         // from initialize.
         if ( AV28GXLvl16 == 0 )
         {
            AV8CentroArmazenagemResponse.gxTpr_Total = 0;
         }
      }

      /// <summary>
      /// Insert routine: only the description and situation are copied from the request, and the ID
      /// and registration date are not set here. The database work is committed when Save reports
      /// Success and rolled back otherwise.
      /// </summary>
      protected void S121( )
      {
         /* 'INSERIR' Routine */
         returnInSub = false;
         AV11CentroArmazenagem = new SdtCentroArmazenagem(context);
         AV11CentroArmazenagem.gxTpr_Centroarmazenagemdescricao = AV19CentroArmazenagemRequest.gxTpr_Centroarmazenagemdescricao;
         AV11CentroArmazenagem.gxTpr_Centroarmazenagemsituacao = AV19CentroArmazenagemRequest.gxTpr_Centroarmazenagemsituacao;
         AV11CentroArmazenagem.Save();
         if ( AV11CentroArmazenagem.Success() )
         {
            context.CommitDataStores("centroarmazenagemcontrollerapi",pr_default);
         }
         else
         {
            context.RollbackDataStores("centroarmazenagemcontrollerapi",pr_default);
         }
         // The business object's messages replace the list in AV17Messages, so callers see its
         // validation or success messages whatever the outcome.
         AV17Messages = AV11CentroArmazenagem.GetMessages();
      }

      /// <summary>
      /// Update routine: the target row comes from the CentroArmazenagemID parameter, not from the
      /// request body.
      /// </summary>
      protected void S131( )
      {
         /* 'ATUALIZAR' Routine */
         returnInSub = false;
         AV11CentroArmazenagem = new SdtCentroArmazenagem(context);
         AV11CentroArmazenagem.gxTpr_Centroarmazenagemid = AV14CentroArmazenagemID;
         // A blank or whitespace-only description leaves the stored description unchanged, so this
         // endpoint cannot set an empty description.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19CentroArmazenagemRequest.gxTpr_Centroarmazenagemdescricao)) )
         {
            AV11CentroArmazenagem.gxTpr_Centroarmazenagemdescricao = AV19CentroArmazenagemRequest.gxTpr_Centroarmazenagemdescricao;
         }
         // Situation 0 counts as "not supplied", so this endpoint cannot set the situation to 0.
         if ( AV19CentroArmazenagemRequest.gxTpr_Centroarmazenagemsituacao != 0 )
         {
            AV11CentroArmazenagem.gxTpr_Centroarmazenagemsituacao = AV19CentroArmazenagemRequest.gxTpr_Centroarmazenagemsituacao;
         }
         AV11CentroArmazenagem.Update();
         AV17Messages = AV11CentroArmazenagem.GetMessages();
         // The commit here does not depend on Success(), unlike the insert and delete routines.
         // Messages from Update are collected just before it.
         context.CommitDataStores("centroarmazenagemcontrollerapi",pr_default);
      }

      /// <summary>
      /// Delete routine: cursor P001H4 first checks that the ID exists. With no match the loop body
      /// never runs, nothing is deleted, and the messages stay empty.
      /// </summary>
      protected void S141( )
      {
         /* 'EXCLUIR' Routine */
         returnInSub = false;
         /* Using cursor P001H4 */
         pr_default.execute(1, new Object[] {AV14CentroArmazenagemID});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A5CentroArmazenagemID = P001H4_A5CentroArmazenagemID[0];
            // Loads by the requested ID into the object created in initialize, then deletes it.
            // Commit or rollback follows Success(), as in the insert routine.
            AV11CentroArmazenagem.Load(AV14CentroArmazenagemID);
            AV11CentroArmazenagem.Delete();
            if ( AV11CentroArmazenagem.Success() )
            {
               context.CommitDataStores("centroarmazenagemcontrollerapi",pr_default);
            }
            else
            {
               context.RollbackDataStores("centroarmazenagemcontrollerapi",pr_default);
            }
            AV17Messages = AV11CentroArmazenagem.GetMessages();
            // Leaves after the first row, so at most one delete and one commit or rollback happen
            // per call.
            break;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Closes this procedure's cursors every time, but closes connections only when this instance
      /// created its own context (IsMain).
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Sets the fields to empty defaults and builds the provider. Each buffer is a one-element
      /// array that the provider fills per row. The arrays must stay in the same order as the buf
      /// indices used in getResults: cursor 0 is P001H3 and cursor 1 is P001H4.
      /// </summary>
      public override void initialize( )
      {
         AV8CentroArmazenagemResponse = new SdtCentroArmazenagemResponse(context);
         AV17Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         A43CentroArmazenagemDescricao = "";
         A45CentroArmazenagemDataCadastro = (DateTime)(DateTime.MinValue);
         P001H3_A45CentroArmazenagemDataCadastro = new DateTime[] {DateTime.MinValue} ;
         P001H3_n45CentroArmazenagemDataCadastro = new bool[] {false} ;
         P001H3_A44CentroArmazenagemSituacao = new short[1] ;
         P001H3_n44CentroArmazenagemSituacao = new bool[] {false} ;
         P001H3_A43CentroArmazenagemDescricao = new string[] {""} ;
         P001H3_n43CentroArmazenagemDescricao = new bool[] {false} ;
         P001H3_A5CentroArmazenagemID = new long[1] ;
         P001H3_A40000GXC1 = new int[1] ;
         P001H3_n40000GXC1 = new bool[] {false} ;
         AV9CentroArmazenagemResponseModel = new SdtCentroArmazenagemResponseModel(context);
         AV11CentroArmazenagem = new SdtCentroArmazenagem(context);
         P001H4_A5CentroArmazenagemID = new long[1] ;
         pr_default = new DataStoreProvider(context, new centroarmazenagemcontrollerapi__default(),
            new Object[][] {
                new Object[] {
               P001H3_A45CentroArmazenagemDataCadastro, P001H3_n45CentroArmazenagemDataCadastro, P001H3_A44CentroArmazenagemSituacao, P001H3_n44CentroArmazenagemSituacao, P001H3_A43CentroArmazenagemDescricao, P001H3_n43CentroArmazenagemDescricao, P001H3_A5CentroArmazenagemID, P001H3_A40000GXC1, P001H3_n40000GXC1
               }
               , new Object[] {
               P001H4_A5CentroArmazenagemID
               }
            }
         );
      }

      /// <summary>
      /// Row-seen flag for the query routine: 0 means no row was read, 1 means at least one was.
      /// </summary>
      private short AV28GXLvl16 ;
      private short AV13CentroArmazenagemModel_gxTpr_Centroarmazenagemsituacao ;
      private short A44CentroArmazenagemSituacao ;
      private int A40000GXC1 ;
      private long AV14CentroArmazenagemID ;
      private long A5CentroArmazenagemID ;
      private DateTime AV13CentroArmazenagemModel_gxTpr_Centroarmazenagemdatacadastro ;
      private DateTime A45CentroArmazenagemDataCadastro ;
      private bool returnInSub ;
      /// <summary>
      /// Null indicators filled from wasNull for the matching columns of the current row.
      /// </summary>
      private bool n45CentroArmazenagemDataCadastro ;
      private bool n44CentroArmazenagemSituacao ;
      private bool n43CentroArmazenagemDescricao ;
      private bool n40000GXC1 ;
      private string AV10Endpoint ;
      private string AV26SortBy ;
      private string AV27SortDirection ;
      private string AV13CentroArmazenagemModel_gxTpr_Centroarmazenagemdescricao ;
      private string A43CentroArmazenagemDescricao ;
      private IGxDataStore dsDefault ;
      private SdtCentroArmazenagemModel AV13CentroArmazenagemModel ;
      private SdtCentroArmazenagemRequest AV19CentroArmazenagemRequest ;
      private SdtCentroArmazenagemResponse AV8CentroArmazenagemResponse ;
      private GXBaseCollection<SdtMessages_Message> AV17Messages ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch buffers for cursor 0; element 0 always holds the row most recently read.
      /// </summary>
      private DateTime[] P001H3_A45CentroArmazenagemDataCadastro ;
      private bool[] P001H3_n45CentroArmazenagemDataCadastro ;
      private short[] P001H3_A44CentroArmazenagemSituacao ;
      private bool[] P001H3_n44CentroArmazenagemSituacao ;
      private string[] P001H3_A43CentroArmazenagemDescricao ;
      private bool[] P001H3_n43CentroArmazenagemDescricao ;
      private long[] P001H3_A5CentroArmazenagemID ;
      private int[] P001H3_A40000GXC1 ;
      private bool[] P001H3_n40000GXC1 ;
      private SdtCentroArmazenagemResponseModel AV9CentroArmazenagemResponseModel ;
      private SdtCentroArmazenagem AV11CentroArmazenagem ;
      /// <summary>
      /// Fetch buffer for cursor 1, which reads only the ID to confirm the row exists.
      /// </summary>
      private long[] P001H4_A5CentroArmazenagemID ;
      private SdtCentroArmazenagemResponse aP6_CentroArmazenagemResponse ;
      private GXBaseCollection<SdtMessages_Message> aP7_Messages ;
   }

   /// <summary>
   /// Supplies the SQL text for each cursor and copies result columns into the buffers registered
   /// in initialize.
   /// </summary>
   public class centroarmazenagemcontrollerapi__default : DataStoreHelperBase
   {
      /// <summary>
      /// Builds the query, adding a condition only for filters that hold non-default values: ID not
      /// 0, description not blank, situation not 0, date not DateTime.MinValue. For example, ID 0,
      /// description "Norte", situation 0 and a MinValue date give a single condition on
      /// CentroArmazenagemDescricao = $2, then ORDER BY CentroArmazenagemID. The placeholders $1 to
      /// $4 keep fixed numbers however many conditions appear.
      /// </summary>
      protected string conditional_P001H3( long AV14CentroArmazenagemID ,
                                           string AV13CentroArmazenagemModel__Centroarmazenagemdescricao ,
                                           short AV13CentroArmazenagemModel__Centroarmazenagemsituacao ,
                                           DateTime AV13CentroArmazenagemModel__Centroarmazenagemdatacadastro ,
                                           string AV26SortBy ,
                                           string AV27SortDirection )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         scmdbuf = "SELECT CentroArmazenagemDataCadastro, CentroArmazenagemSituacao, CentroArmazenagemDescricao, CentroArmazenagemID, COUNT(*) OVER () AS GXC1 FROM CentroArmazenagem";
         if ( ! (0==AV14CentroArmazenagemID) )
         {
            AddWhere(sWhereString, "(CentroArmazenagemID = $1)");
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13CentroArmazenagemModel__Centroarmazenagemdescricao)) )
         {
            AddWhere(sWhereString, "(CentroArmazenagemDescricao = $2)");
         }
         if ( ! (0==AV13CentroArmazenagemModel__Centroarmazenagemsituacao) )
         {
            AddWhere(sWhereString, "(CentroArmazenagemSituacao = $3)");
         }
         if ( ! (DateTime.MinValue==AV13CentroArmazenagemModel__Centroarmazenagemdatacadastro) )
         {
            // The ::date cast makes the compared value a date.
            AddWhere(sWhereString, "(CentroArmazenagemDataCadastro = $4::date)");
         }
         scmdbuf += sWhereString;
         // Only these three exact column names can reach the ORDER BY text, so other SortBy input
         // is never added to the SQL. Any other value sorts by CentroArmazenagemID.
         if ( ( StringUtil.StrCmp(AV26SortBy, "CentroArmazenagemDescricao") == 0 ) || ( StringUtil.StrCmp(AV26SortBy, "CentroArmazenagemSituacao") == 0 ) || ( StringUtil.StrCmp(AV26SortBy, "CentroArmazenagemDataCadastro") == 0 ) )
         {
            scmdbuf += " ORDER BY " + StringUtil.RTrim( AV26SortBy);
         }
         else
         {
            scmdbuf += " ORDER BY CentroArmazenagemID";
         }
         // Only the exact string "DESC" reverses the order; any other SortDirection leaves the
         // default ascending order.
         if ( StringUtil.StrCmp(AV27SortDirection, "DESC") == 0 )
         {
            scmdbuf += " DESC";
         }
         return scmdbuf ;
      }

      /// <summary>
      /// Cursor 0 gets dynamic text built from dynConstraints. Any other cursor number gets the
      /// fixed existence check used by the delete routine.
      /// </summary>
      public override string getStatement( int cursor ,
                                           Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // Skips indices 4 to 7, which hold the table-field values in the dynParam
                     // list, and reads the sort options at 8 and 9.
                     return conditional_P001H3((long)dynConstraints[0] , (string)dynConstraints[1] , (short)dynConstraints[2] , (DateTime)dynConstraints[3] , (string)dynConstraints[8] , (string)dynConstraints[9] );
         }
         /* P001H4 */
         return "SELECT CentroArmazenagemID FROM CentroArmazenagem WHERE CentroArmazenagemID = $1" ;
      }

      /// <summary>
      /// Result columns are read by 1-based position in SELECT order, and each is written to
      /// element 0 of the buffer at the matching buf index.
      /// </summary>
      public override void getResults( int cursor ,
                                       GxFieldGetter rslt ,
                                       Object[] buf )
      {
         switch ( cursor )
         {
               // For cursor 0, columns 1 to 5 are the date, situation, description, ID and window
               // count. Each nullable value is followed by its wasNull flag, and the ID has no
               // null flag.
               case 0 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((long[]) buf[6])[0] = rslt.getLong(4);
                  ((int[]) buf[7])[0] = rslt.getInt(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

   }

}
