/*
 * Holds one CentroArmazenagem record as four plain get/set properties. Each property is backed by
 * a protected field, which SdtCentroArmazenagemResponseModel inherits. The JsonPropertyName
 * attributes let System.Text.Json read and write records under names such as "CentroArmazenagemID"
 * instead of the prefixed C# property names. No property checks or converts its value.
 */
using System;
using System.Text.Json.Serialization;
using GeneXus.Application;
namespace GeneXus.Programs {
   public class SdtCentroArmazenagemModel
   {
      public SdtCentroArmazenagemModel( )
      {
         // Starting the description at "" rather than null means a new instance serializes an
         // empty string. The ID and situation are left at their default of 0.
         gxTv_SdtCentroArmazenagemModel_Centroarmazenagemdescricao = "";
         // An unset date stays DateTime.MinValue, and that is the value a new object serializes
         // unless the setter runs.
         gxTv_SdtCentroArmazenagemModel_Centroarmazenagemdatacadastro = DateTime.MinValue;
      }

      /// <summary>
      /// The context is accepted but never stored; this overload only runs the parameterless
      /// initialization above.
      /// </summary>
      public SdtCentroArmazenagemModel( IGxContext context ) : this( )
      {
      }

      [JsonPropertyName("CentroArmazenagemID")]
      public long gxTpr_Centroarmazenagemid
      {
         get {
            return gxTv_SdtCentroArmazenagemModel_Centroarmazenagemid ;
         }

         set {
            gxTv_SdtCentroArmazenagemModel_Centroarmazenagemid = value;
         }

      }

      [JsonPropertyName("CentroArmazenagemDescricao")]
      public string gxTpr_Centroarmazenagemdescricao
      {
         get {
            return gxTv_SdtCentroArmazenagemModel_Centroarmazenagemdescricao ;
         }

         set {
            gxTv_SdtCentroArmazenagemModel_Centroarmazenagemdescricao = value;
         }

      }

      /// <summary>
      /// Nothing checks the range, so any short from -32768 to 32767 is kept as given.
      /// </summary>
      [JsonPropertyName("CentroArmazenagemSituacao")]
      public short gxTpr_Centroarmazenagemsituacao
      {
         get {
            return gxTv_SdtCentroArmazenagemModel_Centroarmazenagemsituacao ;
         }

         set {
            gxTv_SdtCentroArmazenagemModel_Centroarmazenagemsituacao = value;
         }

      }

      [JsonPropertyName("CentroArmazenagemDataCadastro")]
      public DateTime gxTpr_Centroarmazenagemdatacadastro
      {
         get {
            return gxTv_SdtCentroArmazenagemModel_Centroarmazenagemdatacadastro ;
         }

         set {
            gxTv_SdtCentroArmazenagemModel_Centroarmazenagemdatacadastro = value;
         }

      }

      protected short gxTv_SdtCentroArmazenagemModel_Centroarmazenagemsituacao ;
      protected long gxTv_SdtCentroArmazenagemModel_Centroarmazenagemid ;
      protected DateTime gxTv_SdtCentroArmazenagemModel_Centroarmazenagemdatacadastro ;
      protected string gxTv_SdtCentroArmazenagemModel_Centroarmazenagemdescricao ;
   }

}
