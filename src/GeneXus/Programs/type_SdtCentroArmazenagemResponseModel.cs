using GeneXus.Application;
namespace GeneXus.Programs {
   /* A row of CentroArmazenagemResponse: the same members as CentroArmazenagemModel */
   public class SdtCentroArmazenagemResponseModel : SdtCentroArmazenagemModel
   {
      public SdtCentroArmazenagemResponseModel( )
      {
      }

      public SdtCentroArmazenagemResponseModel( IGxContext context ) : this( )
      {
      }

   }

}
