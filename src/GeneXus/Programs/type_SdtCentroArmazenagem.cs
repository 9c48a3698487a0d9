/*
 * Reads, inserts, updates and deletes one CentroArmazenagem row by calling pr_default with cursor
 * numbers 0 to 3. The same numbers index both the SQL array in centroarmazenagem_bc__default and
 * the buffer groups built in initialize. The public gxTpr_ properties hold the row's values. Load
 * fills them from the cursor 0 buffers, Save sends them and reads back the generated id, and
 * Update sends the id plus only the fields whose setters ran. Load, Save and Update first clear
 * AV8Messages, and a missing row adds an error message of type 1, which Success and GetMessages
 * report afterwards.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /* Business component of transaction CentroArmazenagem: works in the context's "Default" data store, the caller commits */
   public class SdtCentroArmazenagem
   {
      /// <summary>
      /// initialize must run before any cursor call: it creates pr_default and the buffer arrays
      /// that the provider fills and the fields read.
      /// </summary>
      public SdtCentroArmazenagem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The id has no dirty flag: it picks the row for Load, Update and Delete, and Save
      /// overwrites it with the id the database generated.
      /// </summary>
      public long gxTpr_Centroarmazenagemid
      {
         get {
            return gxTv_SdtCentroArmazenagem_Centroarmazenagemid ;
         }

         set {
            gxTv_SdtCentroArmazenagem_Centroarmazenagemid = value;
         }

      }

      public string gxTpr_Centroarmazenagemdescricao
      {
         get {
            return gxTv_SdtCentroArmazenagem_Centroarmazenagemdescricao ;
         }

         set {
            // Nothing in this class clears this flag, so once the setter has run, every later
            // Update sends this value again.
            gxTv_SdtCentroArmazenagem_Centroarmazenagemdescricao = value;
            gxTv_SdtCentroArmazenagem_Centroarmazenagemdescricao_Isdirty = true;
         }

      }

      public short gxTpr_Centroarmazenagemsituacao
      {
         get {
            return gxTv_SdtCentroArmazenagem_Centroarmazenagemsituacao ;
         }

         set {
            gxTv_SdtCentroArmazenagem_Centroarmazenagemsituacao = value;
            gxTv_SdtCentroArmazenagem_Centroarmazenagemsituacao_Isdirty = true;
         }

      }

      /// <summary>
      /// The id is stored before the query so that the not-found message names it. On a miss the
      /// other fields keep what they held: Load(7) with no row 7 leaves the previous description
      /// and adds a message ending "com ID 7.". Load sets no dirty flags.
      /// </summary>
      public void Load( long AV5CentroArmazenagemID )
      {
         AV8Messages.Clear();
         gxTv_SdtCentroArmazenagem_Centroarmazenagemid = AV5CentroArmazenagemID;
         /* Using cursor BC00012 */
         pr_default.execute(0, new Object[] {gxTv_SdtCentroArmazenagem_Centroarmazenagemid});
         if ( pr_default.getStatus(0) != 101 )
         {
            // During execute, getResults copied the first row into element 0 of each buffer; these
            // arrays are the same instances handed to the provider in initialize.
            gxTv_SdtCentroArmazenagem_Centroarmazenagemdescricao = BC00012_A43CentroArmazenagemDescricao[0];
            gxTv_SdtCentroArmazenagem_Centroarmazenagemsituacao = BC00012_A44CentroArmazenagemSituacao[0];
            gxTv_SdtCentroArmazenagem_Centroarmazenagemdatacadastro = BC00012_A45CentroArmazenagemDataCadastro[0];
         }
         else
         {
            AddNotFound();
         }
         pr_default.close(0);
      }

      public void Save( )
      {
         AV8Messages.Clear();
         // The registration date is always today, set here and not by the caller; the INSERT casts
         // it with $3::date.
         gxTv_SdtCentroArmazenagem_Centroarmazenagemdatacadastro = DateTime.Today;
         /* Using cursor BC00013 */
         pr_default.execute(1, new Object[] {gxTv_SdtCentroArmazenagem_Centroarmazenagemdescricao, gxTv_SdtCentroArmazenagem_Centroarmazenagemsituacao, gxTv_SdtCentroArmazenagem_Centroarmazenagemdatacadastro});
         gxTv_SdtCentroArmazenagem_Centroarmazenagemid = BC00013_A5CentroArmazenagemID[0];
         pr_default.close(1);
      }

      /// <summary>
      /// Example: after setting only situacao to 3, the parameters are (id, null, 3), so COALESCE
      /// keeps the stored description. For the same reason a field cannot be set to null through
      /// Update.
      /// </summary>
      public void Update( )
      {
         AV8Messages.Clear();
         /* Using cursor BC00014: what was not assigned goes as null and keeps its stored value */
         pr_default.execute(2, new Object[] {gxTv_SdtCentroArmazenagem_Centroarmazenagemid, (gxTv_SdtCentroArmazenagem_Centroarmazenagemdescricao_Isdirty ? gxTv_SdtCentroArmazenagem_Centroarmazenagemdescricao : null), (gxTv_SdtCentroArmazenagem_Centroarmazenagemsituacao_Isdirty ? gxTv_SdtCentroArmazenagem_Centroarmazenagemsituacao : null)});
         // Status 101 means the UPDATE's RETURNING gave no row, so no row has that id; without the
         // RETURNING clause the provider would read no row even on success.
         if ( pr_default.getStatus(2) == 101 )
         {
            AddNotFound();
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Adds no message and leaves earlier ones in place, whether or not a row matched; cursor 3
      /// has an empty buffer and no case in getResults.
      /// </summary>
      public void Delete( )
      {
         /* Using cursor BC00015 */
         pr_default.execute(3, new Object[] {gxTv_SdtCentroArmazenagem_Centroarmazenagemid});
         pr_default.close(3);
      }

      /// <summary>
      /// True when no message has Type 1, which includes an empty list, so it is true before any
      /// call.
      /// </summary>
      public bool Success( )
      {
         return ! AV8Messages.Exists(m => m.Type == 1) ;
      }

      /// <summary>
      /// Returns the live collection, not a copy: the next Load, Save or Update clears what the
      /// caller holds.
      /// </summary>
      public GXBaseCollection<SdtMessages_Message> GetMessages( )
      {
         return AV8Messages ;
      }

      protected void AddNotFound( )
      {
         AV8Messages.Add(new SdtMessages_Message { Id = "RecordNotFound", Type = 1, Description = "Não existe Centro de Armazenagem com ID " + gxTv_SdtCentroArmazenagem_Centroarmazenagemid + "." }, 0);
      }

      /// <summary>
      /// The buffer groups must stay in cursor order and in the column order getResults writes.
      /// Each array has one element because only the current row is copied.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtCentroArmazenagem_Centroarmazenagemdescricao = "";
         // DateTime.MinValue is the empty date here, the same value getGXDate gives for a null
         // column.
         gxTv_SdtCentroArmazenagem_Centroarmazenagemdatacadastro = DateTime.MinValue;
         AV8Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         BC00012_A43CentroArmazenagemDescricao = new string[] {""} ;
         BC00012_A44CentroArmazenagemSituacao = new short[1] ;
         BC00012_A45CentroArmazenagemDataCadastro = new DateTime[] {DateTime.MinValue} ;
         BC00013_A5CentroArmazenagemID = new long[1] ;
         pr_default = new DataStoreProvider(context, new centroarmazenagem_bc__default(),
            new Object[][] {
                new Object[] {
               BC00012_A43CentroArmazenagemDescricao, BC00012_A44CentroArmazenagemSituacao, BC00012_A45CentroArmazenagemDataCadastro
               }
               , new Object[] {
               BC00013_A5CentroArmazenagemID
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      protected short gxTv_SdtCentroArmazenagem_Centroarmazenagemsituacao ;
      protected long gxTv_SdtCentroArmazenagem_Centroarmazenagemid ;
      protected DateTime gxTv_SdtCentroArmazenagem_Centroarmazenagemdatacadastro ;
      protected bool gxTv_SdtCentroArmazenagem_Centroarmazenagemdescricao_Isdirty ;
      protected bool gxTv_SdtCentroArmazenagem_Centroarmazenagemsituacao_Isdirty ;
      protected string gxTv_SdtCentroArmazenagem_Centroarmazenagemdescricao ;
      protected IGxContext context ;
      protected GXBaseCollection<SdtMessages_Message> AV8Messages ;
      protected IDataStoreProvider pr_default ;
      protected string[] BC00012_A43CentroArmazenagemDescricao ;
      protected short[] BC00012_A44CentroArmazenagemSituacao ;
      protected DateTime[] BC00012_A45CentroArmazenagemDataCadastro ;
      protected long[] BC00013_A5CentroArmazenagemID ;
   }

   public class centroarmazenagem_bc__default : DataStoreHelperBase
   {
      /// <summary>
      /// The index is the cursor number; $1, $2 and $3 bind to the execute parameters in order, so
      /// reordering either side breaks the mapping.
      /// </summary>
      private static readonly string[] def = new string[] {
         "SELECT CentroArmazenagemDescricao, CentroArmazenagemSituacao, CentroArmazenagemDataCadastro FROM CentroArmazenagem WHERE CentroArmazenagemID = $1",
         "INSERT INTO CentroArmazenagem(CentroArmazenagemDescricao, CentroArmazenagemSituacao, CentroArmazenagemDataCadastro) VALUES($1, $2, $3::date) RETURNING CentroArmazenagemID",
         "UPDATE CentroArmazenagem SET CentroArmazenagemDescricao = COALESCE($2, CentroArmazenagemDescricao), CentroArmazenagemSituacao = COALESCE($3, CentroArmazenagemSituacao) WHERE CentroArmazenagemID = $1 RETURNING CentroArmazenagemID",
         "DELETE FROM CentroArmazenagem WHERE CentroArmazenagemID = $1"
      };

      /// <summary>
      /// Every statement is fixed text, so dynConstraints is ignored.
      /// </summary>
      public override string getStatement( int cursor ,
                                           Object [] dynConstraints )
      {
         return def[cursor] ;
      }

      public override void getResults( int cursor ,
                                       GxFieldGetter rslt ,
                                       Object[] buf )
      {
         // Columns count from 1 in SELECT order and land in element 0 of the matching buffer;
         // cursors 2 and 3 fall through and fill nothing.
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

   }

}
