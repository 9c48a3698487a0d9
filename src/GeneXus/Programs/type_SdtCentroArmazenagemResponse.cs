/*
 * Wraps a collection of response rows in Data, together with a separate Total count. Total is set
 * on its own and is not derived from Data, so whoever fills the response must keep the two
 * consistent.
 */
using System.Text.Json.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class SdtCentroArmazenagemResponse
   {
      public SdtCentroArmazenagemResponse( )
      {
         // Without a context, the collection is created empty with no extra arguments.
         gxTv_SdtCentroArmazenagemResponse_Data = new GXBaseCollection<SdtCentroArmazenagemResponseModel>( );
      }

      public SdtCentroArmazenagemResponse( IGxContext context )
      {
         // This overload does not chain to this(), so it must create Data itself or Data would
         // stay null. It passes the context and both strings to the collection as given.
         gxTv_SdtCentroArmazenagemResponse_Data = new GXBaseCollection<SdtCentroArmazenagemResponseModel>( context, "CentroArmazenagemResponseModel", "WMC");
      }

      [JsonPropertyName("Data")]
      public GXBaseCollection<SdtCentroArmazenagemResponseModel> gxTpr_Data
      {
         get {
            return gxTv_SdtCentroArmazenagemResponse_Data ;
         }

         set {
            gxTv_SdtCentroArmazenagemResponse_Data = value;
         }

      }

      [JsonPropertyName("Total")]
      public short gxTpr_Total
      {
         get {
            return gxTv_SdtCentroArmazenagemResponse_Total ;
         }

         set {
            gxTv_SdtCentroArmazenagemResponse_Total = value;
         }

      }

      protected short gxTv_SdtCentroArmazenagemResponse_Total ;
      protected GXBaseCollection<SdtCentroArmazenagemResponseModel> gxTv_SdtCentroArmazenagemResponse_Data ;
   }

}
