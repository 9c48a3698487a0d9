// Stand-in for the GeneXus web server: serves the REST paths of CentroArmazenagemAPI on this machine, and no more.
using System;
using System.Text.Json;
using GeneXus.Application;
using GeneXus.Programs;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

WebApplication app = WebApplication.Create(args);

// Each call gets its own context, carrying the request, whose connections close when the call ends.
IResult Call( HttpContext http, Func<centroarmazenagemapi, object> gxep )
{
   GxContext context = new GxContext { HttpContext = http };
   try
   {
      return Results.Json(gxep(new centroarmazenagemapi(context)), JsonSerializerOptions.Default);
   }
   finally
   {
      context.CloseConnections();
   }
}

app.MapGet("/api/CentroArmazenagemAPI/Consultar", (HttpContext http, long CentroArmazenagemID = 0) => Call(http, api => { api.gxep_consultar(CentroArmazenagemID, out var response); return response; }));
app.MapPost("/api/CentroArmazenagemAPI/Inserir", (HttpContext http, SdtCentroArmazenagemRequest request) => Call(http, api => { api.gxep_inserir(request, out var messages); return messages; }));
app.MapPut("/api/CentroArmazenagemAPI/Atualizar", (HttpContext http, SdtCentroArmazenagemRequest request, long CentroArmazenagemID = 0) => Call(http, api => { api.gxep_atualizar(CentroArmazenagemID, request, out var messages); return messages; }));
app.MapDelete("/api/CentroArmazenagemAPI/Excluir", (HttpContext http, long CentroArmazenagemID = 0) => Call(http, api => { api.gxep_excluir(CentroArmazenagemID, out var messages); return messages; }));
app.Run();
