/*
 * Exercises the CentroArmazenagem API, its controller and the business component against a real
 * PostgreSQL table, through GxContext and GxDataStore. Each helper call runs in a fresh context
 * whose CloseConnections rolls back anything uncommitted, so a later call sees a write only if the
 * API committed it. Tests insert through Inserir, read the ids back through Consultar with id 0,
 * then check filtering, updates, deletion and the error messages.
 */
using System;
using System.Linq;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Programs;
using GeneXus.Utils;
using Xunit;

// Runs against the database that db.sh makes, and empties its table before each test.
public class CentroArmazenagemAPITests
{
   /// <summary>
   /// xUnit builds a new instance for each test, so this emptying runs before every one.
   /// </summary>
   public CentroArmazenagemAPITests( )
   {
      GxDataStore dataStore = new GxDataStore();
      dataStore.Command("DELETE FROM CentroArmazenagem").ExecuteNonQuery();
      // Command began a transaction, so without this Commit the Close below would roll the delete
      // back.
      dataStore.Commit();
      dataStore.Close();
   }

   // As the web server calls the API: a context of its own, its connections closed afterwards.
   static T Call<T>( Func<centroarmazenagemapi, T> gxep )
   {
      GxContext context = new GxContext();
      try
      {
         return gxep(new centroarmazenagemapi(context));
      }
      finally
      {
         context.CloseConnections();
      }
   }

   static SdtCentroArmazenagemResponse Consultar( long id ) => Call(api => { api.gxep_consultar(id, out var response); return response; });
   static GXBaseCollection<SdtMessages_Message> Inserir( string descricao, short situacao ) => Call(api => { api.gxep_inserir(Request(descricao, situacao), out var messages); return messages; });
   static GXBaseCollection<SdtMessages_Message> Atualizar( long id, string descricao, short situacao ) => Call(api => { api.gxep_atualizar(id, Request(descricao, situacao), out var messages); return messages; });
   static GXBaseCollection<SdtMessages_Message> Excluir( long id ) => Call(api => { api.gxep_excluir(id, out var messages); return messages; });
   static SdtCentroArmazenagemRequest Request( string descricao, short situacao ) => new SdtCentroArmazenagemRequest { gxTpr_Centroarmazenagemdescricao = descricao, gxTpr_Centroarmazenagemsituacao = situacao };
   /// <summary>
   /// Consultar with id 0 lists every row, in ascending id order, as the second test checks.
   /// </summary>
   static long[] Ids( ) => Consultar(0).gxTpr_Data.Select(m => m.gxTpr_Centroarmazenagemid).ToArray();
   static string[] Descricoes( SdtCentroArmazenagemResponse response ) => response.gxTpr_Data.Select(m => m.gxTpr_Centroarmazenagemdescricao).ToArray();

   [Fact]
   public void Inserir_StoresEachWithANewIdAndToday( )
   {
      Assert.Empty(Inserir("A", 1));
      Assert.Empty(Inserir("B", 2));
      SdtCentroArmazenagemResponse response = Consultar(0);
      Assert.Equal(new[] { "A", "B" }, Descricoes(response));
      Assert.Equal(new short[] { 1, 2 }, response.gxTpr_Data.Select(m => m.gxTpr_Centroarmazenagemsituacao));
      Assert.True(response.gxTpr_Data[1].gxTpr_Centroarmazenagemid > response.gxTpr_Data[0].gxTpr_Centroarmazenagemid);
      // Save stamps DateTime.Today, so this compares against the date on which the test runs.
      Assert.All(response.gxTpr_Data, m => Assert.Equal(DateTime.Today, m.gxTpr_Centroarmazenagemdatacadastro));
   }

   [Fact]
   public void Consultar_ListsAllByIdOrTheOneAsked( )
   {
      Inserir("C", 1);
      Inserir("A", 1);
      Inserir("B", 1);
      long[] ids = Ids();
      Assert.Equal(3, Consultar(0).gxTpr_Total);
      // The rows were inserted as C, A, B, yet they come back sorted by id, not by description.
      Assert.Equal(ids.Order(), ids);
      SdtCentroArmazenagemResponse one = Consultar(ids[1]);
      Assert.Equal(new[] { "A" }, Descricoes(one));
      Assert.Equal(1, one.gxTpr_Total);
      // One past the highest id matches nothing, which gives an empty list and a total of 0.
      SdtCentroArmazenagemResponse none = Consultar(ids[2] + 1);
      Assert.Empty(none.gxTpr_Data);
      Assert.Equal(0, none.gxTpr_Total);
   }

   [Fact]
   public void Controller_FiltersWhatIsFilledInAndSorts( )
   {
      Inserir("A", 2);
      Inserir("B", 1);
      Inserir("C", 2);
      GxContext context = new GxContext();
      // Only situacao is filled in, so only it filters. Of A(2), B(1) and C(2) it keeps A and C,
      // and the DESC sort on description gives C, A.
      SdtCentroArmazenagemModel model = new SdtCentroArmazenagemModel(context) { gxTpr_Centroarmazenagemsituacao = 2 };
      new centroarmazenagemcontrollerapi(context).execute("/Consultar", "CentroArmazenagemDescricao", "DESC", 0, model, null, out SdtCentroArmazenagemResponse response, out _);
      Assert.Equal(new[] { "C", "A" }, Descricoes(response));
      Assert.Equal(2, response.gxTpr_Total);
      model = new SdtCentroArmazenagemModel(context) { gxTpr_Centroarmazenagemdescricao = "B", gxTpr_Centroarmazenagemdatacadastro = DateTime.Today };
      new centroarmazenagemcontrollerapi(context).executeSubmit("/Consultar", "", "", 0, model, null, out response, out _);
      Assert.Equal(new[] { "B" }, Descricoes(response));
      Assert.Equal(1, response.gxTpr_Total);
      // Every row was stamped today, so a filter on yesterday matches none.
      model = new SdtCentroArmazenagemModel(context) { gxTpr_Centroarmazenagemdatacadastro = DateTime.Today.AddDays(-1) };
      new centroarmazenagemcontrollerapi(context).executeUdp("/Consultar", "", "", 0, model, null, out response);
      Assert.Empty(response.gxTpr_Data);
      context.CloseConnections();
   }

   [Fact]
   public void Atualizar_ChangesTheStoredCentre( )
   {
      Inserir("A", 1);
      long id = Ids()[0];
      Assert.Empty(Atualizar(id, "B", 2));
      SdtCentroArmazenagemResponseModel stored = Consultar(id).gxTpr_Data[0];
      Assert.Equal("B", stored.gxTpr_Centroarmazenagemdescricao);
      Assert.Equal(2, stored.gxTpr_Centroarmazenagemsituacao);
   }

   [Fact]
   public void Atualizar_KeepsWhatIsNotFilledInAndRefusesAnUnknownId( )
   {
      Inserir("A", 1);
      long id = Ids()[0];
      // Trace: the empty description keeps A and sets situacao to 3. The next call sets B and,
      // with situacao 0, keeps 3. The unknown id adds one type 1 message and changes no row.
      Atualizar(id, "", 3);
      Atualizar(id, "B", 0);
      Assert.Equal(1, Assert.Single(Atualizar(id + 1, "C", 4)).Type);
      SdtCentroArmazenagemResponseModel stored = Assert.Single(Consultar(0).gxTpr_Data);
      Assert.Equal("B", stored.gxTpr_Centroarmazenagemdescricao);
      Assert.Equal(3, stored.gxTpr_Centroarmazenagemsituacao);
   }

   [Fact]
   public void Excluir_RemovesOnlyThatCentre( )
   {
      Inserir("A", 1);
      Inserir("B", 1);
      long[] ids = Ids();
      Assert.Empty(Excluir(ids[1]));
      Assert.Equal(new[] { ids[0] }, Ids());
      // Deleting an id with no row leaves the table as it was; the returned messages are not
      // checked.
      Excluir(ids[1] + 1);
      Assert.Equal(new[] { ids[0] }, Ids());
      GxContext context = new GxContext();
      SdtCentroArmazenagem centro = new SdtCentroArmazenagem(context);
      // The row deleted above is gone, so Load adds a not-found message. The next Load clears the
      // messages first, so Success turns true.
      centro.Load(ids[1]);
      Assert.False(centro.Success());
      centro.Load(ids[0]);
      Assert.True(centro.Success());
      context.CloseConnections();
   }
}
