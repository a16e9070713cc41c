/*
 * Checks the key lookup against an in-memory SQLite database built from FacturaElectronica.sql
 * plus four rows, telling the rows apart by their SobreId.
 */
using GeneXus.Application;
using GeneXus.Programs;
using Microsoft.Data.Sqlite;
using System;
using System.IO;
using Xunit;
public class facturaelectronica_bcTest
{
   /// <summary>
   /// Subclass so a test can call ScanKeyNext0173 for the read after the first.
   /// </summary>
   private class ScanningFactura : facturaelectronica_bc
   {
      public ScanningFactura( IGxContext context ) : base( context ) { }

      public void Next( )
      {
         ScanKeyNext0173( ) ;
      }
   }

   // Four invoices: the first, then one differing from it in each part of the key.
   private static IGxContext Database( )
   {
      // A ":memory:" database lives only while this connection is open, so each call gives a
      // fresh, separate database.
      GxContext context = new GxContext( "Data Source=:memory:" ) ;
      SqliteCommand command = context.Connection.CreateCommand( ) ;
      // FacturaElectronica.sql is read from the working directory. Rows 2 to 4 change EmpresaId to
      // 2, the day to 28 or FECabId to 8, with SobreId 21, 31 and 41, so a match on only part of
      // the key would load the wrong SobreId.
      command.CommandText = File.ReadAllText( "FacturaElectronica.sql" ) + @"
         INSERT INTO FacturaElectronica (EmpresaId, FEFechaAlta, FECabId, SobreId, FEIDDocTipoCFE,
            FEIDDocSerie, FEIDDocNro, FEIDDocFchEmis, FECAENA, FETOTMntTotal, FECabAptaResumen,
            FEQRImageName, FEQRImageType, FEPDFName, FEPDFType) VALUES
         (1, '2023-11-27 00:00:00', 7, 11, 111, 'A', 1234, '2023-11-26 00:00:00', 90123456789,
            1220.5, TRUE, 'qr.png', 'png', 'cfe.pdf', 'pdf'),
         (2, '2023-11-27 00:00:00', 7, 21, 101, 'B', 1, NULL, NULL, 0, FALSE, '', '', '', ''),
         (1, '2023-11-28 00:00:00', 7, 31, 101, 'B', 2, NULL, NULL, 0, FALSE, '', '', '', ''),
         (1, '2023-11-27 00:00:00', 8, 41, 101, 'B', 3, NULL, NULL, 0, FALSE, '', '', '', '');" ;
      command.ExecuteNonQuery( ) ;
      return context ;
   }

   private static void Scan( facturaelectronica_bc factura, short empresaId, int day, long cabId )
   {
      factura.A1EmpresaId = empresaId ;
      factura.A2FEFechaAlta = new DateTime( 2023, 11, day ) ;
      factura.A3FECabId = cabId ;
      factura.ScanKeyStart0173( ) ;
   }

   [Fact]
   public void ScanKeyStartLoadsTheInvoiceOfTheKey( )
   {
      facturaelectronica_bc factura = new facturaelectronica_bc( Database( ) ) ;
      // The first row is scanned last, so the asserts after the loop check its values and show
      // that each scan replaced the previous row's values.
      foreach ( (short empresaId, int day, long cabId, long sobreId) in new[] { ((short)2, 27, 7L, 21L), ((short)1, 28, 7L, 31L), ((short)1, 27, 8L, 41L), ((short)1, 27, 7L, 11L) } )
      {
         Scan( factura, empresaId, day, cabId ) ;
         Assert.Equal( 1, factura.RcdFound73 ) ;
         Assert.Equal( sobreId, factura.A157SobreId ) ;
      }
      Assert.Equal( 111, factura.A4FEIDDocTipoCFE ) ;
      Assert.Equal( "A", factura.A5FEIDDocSerie ) ;
      Assert.Equal( 1234, factura.A6FEIDDocNro ) ;
      Assert.Equal( new DateTime( 2023, 11, 26 ), factura.A7FEIDDocFchEmis ) ;
      Assert.Equal( 90123456789L, factura.A107FECAENA ) ;
      Assert.Equal( 1220.5m, factura.A48FETOTMntTotal ) ;
      Assert.True( factura.A224FECabAptaResumen ) ;
      Assert.False( factura.n157SobreId ) ;
      Assert.True( factura.n236SobreEEId ) ;
      Assert.Equal( ("qr.png", "png"), (factura.A314FEQRImage_Filetype, factura.A314FEQRImage_Filename) ) ;
      Assert.Equal( ("pdf", "cfe.pdf"), (factura.A420FEPDF_Filetype, factura.A420FEPDF_Filename) ) ;
   }

   [Fact]
   public void ScanKeyStartLoadsNothingForAnUnknownKey( )
   {
      facturaelectronica_bc factura = new facturaelectronica_bc( Database( ) ) ;
      // EmpresaId 3 is in no row.
      Scan( factura, 3, 27, 7 ) ;
      Assert.Equal( 0, factura.RcdFound73 ) ;
      Assert.Equal( 0, factura.A157SobreId ) ;
      Assert.Null( factura.A5FEIDDocSerie ) ;
   }

   [Fact]
   public void ScanKeyNextFindsNoSecondInvoiceForTheWholeKey( )
   {
      ScanningFactura factura = new ScanningFactura( Database( ) ) ;
      Scan( factura, 1, 27, 7 ) ;
      Assert.Equal( 1, factura.RcdFound73 ) ;
      // No second row has the whole key (1, the 27th, 7), so the next read sets RcdFound73 to 0.
      factura.Next( ) ;
      Assert.Equal( 0, factura.RcdFound73 ) ;
   }
}
