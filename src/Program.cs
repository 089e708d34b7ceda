/*
 * Starts the web host. Configuration.Setup receives the connection strings, keys and flags from
 * the app settings, plus a development or production setup object, before the app is built. A
 * single POST endpoint then hands each JSON batch of barcodes to BarcodeController.
 */
using CalveTec;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;
using UMKBUtils;

var builder = WebApplication.CreateBuilder(args);
var settings = builder.Configuration;

// Missing settings arrive as null, except MODELING_KEY and the dev connection string, which fall
// back to "". NeedCache defaults to true and AIFPCache to false.
Configuration.Setup(
    settings["UMKB_MYSQL_CONNECTION_STRING"],
    settings["TABLEGET_KEY"],
    settings["GRAPH_KEY"],
    settings["CONCEPT_KEY"],
    builder.Environment.IsDevelopment() ? new Configuration.SetupDev() : new Configuration.SetupProd(),
    new BigIdCryptography(),
    settings["GraphList"],
    settings["ConceptList"],
    settings["GS1_user"],
    settings["GS1_pass"],
    settings["ABD_PARSE_KEY"],
    settings["FPPrice_Connect"],
    settings["MODELING_KEY"] ?? "",
    settings.GetValue("NeedCache", true),
    settings.GetValue("AIFPCache", false),
    settings["UMKB_MYSQL_CONNECTION_STRING_DEV"] ?? "");

var app = builder.Build();

// A new controller is made for every request, and the request body is bound from JSON into
// Barcodes.
app.MapPost("/Barcode/PostJson", (BarcodeController.Barcodes barcodes) => new BarcodeController.Controllers.BarcodeController().PostJson(barcodes));

app.Run();
