// Does the GeneXus host's part: opens the database, creates the business component and
// looks one invoice up by its key.  Usage: example DATABASE EMPRESAID YYYY-MM-DD FECABID
using GeneXus.Application;
using GeneXus.Programs;
using System;
using System.Globalization;
// args[0] is the SQLite database file. The connection opens here and stays open for the lookup.
facturaelectronica_bc factura = new facturaelectronica_bc( new GxContext( "Data Source=" + args[0] ) ) ;
factura.A1EmpresaId = short.Parse( args[1] ) ;
factura.A2FEFechaAlta = DateTime.ParseExact( args[2], "yyyy-MM-dd", CultureInfo.InvariantCulture ) ;
factura.A3FECabId = long.Parse( args[3] ) ;
// All three key fields above must be set first, because the scan matches on all of them.
factura.ScanKeyStart0173( ) ;
if ( factura.RcdFound73 == 0 )
{
   Console.WriteLine( "Invoice not found" ) ;
   return ;
}
Console.WriteLine( $"Invoice {factura.A5FEIDDocSerie} {factura.A6FEIDDocNro}, issued {factura.A7FEIDDocFchEmis:yyyy-MM-dd}" ) ;
Console.WriteLine( $"Receiver: {factura.A28FERECRznSocRecep}" ) ;
Console.WriteLine( $"Total: {factura.A34FETOTTpoMoneda} {factura.A48FETOTMntTotal}" ) ;
Console.WriteLine( $"QR image: file name {factura.A314FEQRImage_Filename}, file type {factura.A314FEQRImage_Filetype}" ) ;
Console.WriteLine( $"PDF: file name {factura.A420FEPDF_Filename}, file type {factura.A420FEPDF_Filetype}" ) ;
