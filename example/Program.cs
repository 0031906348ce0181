/*
 * Loads one facturaelectronica_bc record by the key in args[1..3] from the data source in args[0],
 * prints its mode and some fields, optionally sets the mode from args[4], and reports whether
 * Check found errors.
 */
using System;
using System.Globalization;
using GeneXus.Application;
using GeneXus.Programs;

facturaelectronica_bc factura = new facturaelectronica_bc(new GxContext("Data Source=" + args[0]));
factura.LoadKey(new Object[] {int.Parse(args[1]), DateTime.Parse(args[2], CultureInfo.InvariantCulture), long.Parse(args[3])});
Console.WriteLine($"Mode: {factura.GetMode()}");
Console.WriteLine($"CFE {factura.A4FEIDDocTipoCFE} {factura.A5FEIDDocSerie}-{factura.A6FEIDDocNro}, issued {factura.A7FEIDDocFchEmis:yyyy-MM-dd}, to {factura.A28FERECRznSocRecep}, {factura.A34FETOTTpoMoneda} {factura.A48FETOTMntTotal}");
if ( args.Length > 4 )
	factura.SetMode(args[4]);
factura.Check();
Console.WriteLine($"Check in {factura.GetMode()}: {(factura.Errors() == 0 ? "passed" : "failed")}");
