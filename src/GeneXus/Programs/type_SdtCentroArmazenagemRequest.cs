/*
 * Carries only the description and situation of a CentroArmazenagem, with no ID or registration
 * date. It serializes them under the same JSON names the model class uses.
 */
using System.Text.Json.Serialization;
using GeneXus.Application;
namespace GeneXus.Programs {
   public class SdtCentroArmazenagemRequest
   {
      public SdtCentroArmazenagemRequest( )
      {
         // A new request serializes an empty description instead of null, and the situation
         // defaults to 0.
         gxTv_SdtCentroArmazenagemRequest_Centroarmazenagemdescricao = "";
      }

      /// <summary>
      /// Ignores the context and reuses the parameterless setup.
      /// </summary>
      public SdtCentroArmazenagemRequest( IGxContext context ) : this( )
      {
      }

      [JsonPropertyName("CentroArmazenagemDescricao")]
      public string gxTpr_Centroarmazenagemdescricao
      {
         get {
            return gxTv_SdtCentroArmazenagemRequest_Centroarmazenagemdescricao ;
         }

         set {
            gxTv_SdtCentroArmazenagemRequest_Centroarmazenagemdescricao = value;
         }

      }

      [JsonPropertyName("CentroArmazenagemSituacao")]
      public short gxTpr_Centroarmazenagemsituacao
      {
         get {
            return gxTv_SdtCentroArmazenagemRequest_Centroarmazenagemsituacao ;
         }

         set {
            gxTv_SdtCentroArmazenagemRequest_Centroarmazenagemsituacao = value;
         }

      }

      protected short gxTv_SdtCentroArmazenagemRequest_Centroarmazenagemsituacao ;
      protected string gxTv_SdtCentroArmazenagemRequest_Centroarmazenagemdescricao ;
   }

}
