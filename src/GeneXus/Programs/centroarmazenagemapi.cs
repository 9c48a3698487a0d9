/*
 * Exposes four storage-centre operations: query, insert, update and delete. Each operation method
 * stores its arguments in instance fields, calls initialize to reset the working state, and runs a
 * small event method that chooses an endpoint path. It then forwards the same nine-argument call
 * to centroarmazenagemcontrollerapi.execute. The query operation returns the controller's response
 * object, while the other three return the controller's message collection. Initialize does not
 * reset the ID or the request fields, so arguments assigned before it survive into the controller
 * call.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Each public gxep_ method is an independent entry point that shares the AV fields, so one
	/// instance should not serve overlapping calls.
	/// </summary>
	public class centroarmazenagemapi : GXProcedure
	{
		/// <summary>
		/// Standalone construction builds its own context and default data store and marks the
		/// object as the main program.
		/// </summary>
		public centroarmazenagemapi()
		{
			context = new GxContext( );
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			IsApiObject = true;
		}

		/// <summary>
		/// Hosted construction reuses the caller's context and records the HTTP method only when a
		/// request exists; otherwise Gx_restmethod stays null.
		/// </summary>
		public centroarmazenagemapi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			IsApiObject = true;
			dsDefault = context.GetDataStore("Default");
			if ( context.HttpContext != null)
			 	Gx_restmethod = context.HttpContext.Request.Method;
		}

		public override void cleanup( )
		{
			CloseCursors();
		}

		/// <summary>
		/// Resets the model, response, messages, endpoint, sort fields, description and date, but
		/// not AV15, AV13 or AV17.
		/// </summary>
		public override void initialize( )
		{
			AV9CentroArmazenagemModel = new SdtCentroArmazenagemModel(context);
			AV10CentroArmazenagemDescricao = "";
			AV18CentroArmazenagemDataCadastro = DateTime.MinValue;
			AV12Endpoint = "";
			AV6CentroArmazenagemResponse = new SdtCentroArmazenagemResponse(context);
			AV20SortBy = "";
			AV21SortDirection = "";
			AV16Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
		}

		public void execute()
		{
			ExecuteImpl();
		}

		/// <summary>
		/// Does nothing but release cursors; the real work runs through the gxep_ methods.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			cleanup();
		}

		/// <summary>
		/// Builds the query model from the ID plus values that initialize just reset. For example,
		/// ID 42 yields a model with ID 42, an empty description, situation 0 and date
		/// DateTime.MinValue.
		/// </summary>
		protected void E11042( )
		{
			returnInSub = false;
			AV9CentroArmazenagemModel.gxTpr_Centroarmazenagemid = AV15CentroArmazenagemID;
			AV9CentroArmazenagemModel.gxTpr_Centroarmazenagemdescricao = AV10CentroArmazenagemDescricao;
			AV9CentroArmazenagemModel.gxTpr_Centroarmazenagemsituacao = AV17CentroArmazenagemSituacao;
			AV9CentroArmazenagemModel.gxTpr_Centroarmazenagemdatacadastro = AV18CentroArmazenagemDataCadastro;
			AV12Endpoint = "/Consultar";
		}

		protected void E12042( )
		{
			returnInSub = false;
			AV12Endpoint = "/Inserir";
		}

		protected void E13042( )
		{
			returnInSub = false;
			AV12Endpoint = "/Atualizar";
		}

		protected void E14042( )
		{
			returnInSub = false;
			AV12Endpoint = "/Excluir";
		}

		/// <summary>
		/// The controller receives endpoint "/Consultar", empty sort fields, the ID and the filled
		/// model.
		/// </summary>
		public void gxep_consultar( long aP0_CentroArmazenagemID ,
			out SdtCentroArmazenagemResponse aP1_CentroArmazenagemResponse )
		{
			this.AV15CentroArmazenagemID = aP0_CentroArmazenagemID;
			initialize();
			E11042 ();
			if ( returnInSub )
			{
				if (AV6CentroArmazenagemResponse == null)
				{
					AV6CentroArmazenagemResponse = new SdtCentroArmazenagemResponse();
				}
				aP1_CentroArmazenagemResponse = AV6CentroArmazenagemResponse;
				return;
			}
			// The out argument replaces the response that initialize created, so the caller gets
			// the controller's object.
			new centroarmazenagemcontrollerapi(context ).execute( AV12Endpoint, AV20SortBy, AV21SortDirection, AV15CentroArmazenagemID, AV9CentroArmazenagemModel, AV13CentroArmazenagemRequest, out AV6CentroArmazenagemResponse, out AV16Messages) ;
			aP1_CentroArmazenagemResponse = AV6CentroArmazenagemResponse;
		}

		/// <summary>
		/// The ID passed on is whatever AV15 already holds, which is zero on a fresh instance, and
		/// the model stays empty.
		/// </summary>
		public void gxep_inserir( SdtCentroArmazenagemRequest aP0_CentroArmazenagemRequest ,
			 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages )
		{
			this.AV13CentroArmazenagemRequest = aP0_CentroArmazenagemRequest;
			this.AV16Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>(context, "Message", "GeneXus") ;
			initialize();
			E12042 ();
			if ( returnInSub )
			{
				if (AV16Messages == null)
				{
					AV16Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>();
				}
				aP1_Messages = AV16Messages;
				return;
			}
			// The controller's output messages overwrite the collection that initialize created.
			new centroarmazenagemcontrollerapi(context ).execute( AV12Endpoint, AV20SortBy, AV21SortDirection, AV15CentroArmazenagemID, AV9CentroArmazenagemModel, AV13CentroArmazenagemRequest, out AV6CentroArmazenagemResponse, out AV16Messages) ;
			aP1_Messages=this.AV16Messages;
		}

		/// <summary>
		/// Update is the only operation that forwards both a caller-supplied ID and a request.
		/// </summary>
		public void gxep_atualizar( long aP0_CentroArmazenagemID ,
			SdtCentroArmazenagemRequest aP1_CentroArmazenagemRequest ,
			 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			this.AV15CentroArmazenagemID = aP0_CentroArmazenagemID;
			this.AV13CentroArmazenagemRequest = aP1_CentroArmazenagemRequest;
			this.AV16Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>(context, "Message", "GeneXus") ;
			initialize();
			E13042 ();
			if ( returnInSub )
			{
				if (AV16Messages == null)
				{
					AV16Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>();
				}
				aP2_Messages = AV16Messages;
				return;
			}
			new centroarmazenagemcontrollerapi(context ).execute( AV12Endpoint, AV20SortBy, AV21SortDirection, AV15CentroArmazenagemID, AV9CentroArmazenagemModel, AV13CentroArmazenagemRequest, out AV6CentroArmazenagemResponse, out AV16Messages) ;
			aP2_Messages=this.AV16Messages;
		}

		/// <summary>
		/// Delete forwards the ID with endpoint "/Excluir"; the request field keeps its prior
		/// value.
		/// </summary>
		public void gxep_excluir( long aP0_CentroArmazenagemID ,
			 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages )
		{
			this.AV15CentroArmazenagemID = aP0_CentroArmazenagemID;
			this.AV16Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>(context, "Message", "GeneXus") ;
			initialize();
			E14042 ();
			if ( returnInSub )
			{
				if (AV16Messages == null)
				{
					AV16Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>();
				}
				aP1_Messages = AV16Messages;
				return;
			}
			new centroarmazenagemcontrollerapi(context ).execute( AV12Endpoint, AV20SortBy, AV21SortDirection, AV15CentroArmazenagemID, AV9CentroArmazenagemModel, AV13CentroArmazenagemRequest, out AV6CentroArmazenagemResponse, out AV16Messages) ;
			aP1_Messages=this.AV16Messages;
		}

		/// <summary>
		/// No method here assigns this field, so the model always receives its default of zero.
		/// </summary>
		protected short AV17CentroArmazenagemSituacao ;
		protected long AV15CentroArmazenagemID ;
		protected string Gx_restmethod ;
		protected DateTime AV18CentroArmazenagemDataCadastro ;
		protected bool returnInSub ;
		protected string AV10CentroArmazenagemDescricao ;
		/// <summary>
		/// Holds the path string that tells the controller which operation to perform.
		/// </summary>
		protected string AV12Endpoint ;
		protected string AV20SortBy ;
		protected string AV21SortDirection ;
		protected IGxDataStore dsDefault ;
		protected SdtCentroArmazenagemModel AV9CentroArmazenagemModel ;
		protected SdtCentroArmazenagemResponse AV6CentroArmazenagemResponse ;
		protected SdtCentroArmazenagemResponse aP1_CentroArmazenagemResponse ;
		protected SdtCentroArmazenagemRequest AV13CentroArmazenagemRequest ;
		protected GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV16Messages ;
		protected GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages ;
		protected GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
	}

}
