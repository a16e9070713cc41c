/*
 * Holds one FacturaElectronica row, found by its three-part key, and the query that loads it. A
 * caller sets A1EmpresaId, A2FEFechaAlta and A3FECabId, then calls ScanKeyStart0173, as the
 * example and the tests do. Afterwards RcdFound73 is 1 and the public A fields hold the row's
 * columns, or RcdFound73 is 0 when no row has that key. The constructor registers the query with
 * pr_default, which writes each row it reads into the private BC000141_ one-element arrays,
 * matching them to result columns by field name. Beside each nullable A value, a public n flag
 * tells whether the column was NULL.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
   public partial class facturaelectronica_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Sets up the lookup query; the BC000141_ arrays stay null until the addCursor call below
      /// has run.
      /// </summary>
      public facturaelectronica_bc( IGxContext context )
      {
         this.context = context ;
         // Passing this as owner is what lets the provider find and fill this object's BC000141_
         // fields; the context must carry an open connection, which GxContext opens when it is
         // built.
         pr_default = new DataStoreProvider( context, this ) ;
         // Cursor 39 is the number that later execute, readNext and getStatus calls name, and
         // "BC000141" is the field prefix: BC000141_A28FERECRznSocRecep receives column
         // FERECRznSocRecep and BC000141_n28FERECRznSocRecep whether it is NULL. Parameters are
         // bound by position as ?1, ?2, ?3, so the values must come in the order EmpresaId,
         // FEFechaAlta, FECabId. The ORDER BY lists the whole key, so it orders only rows that
         // share it; with the test data a second read finds none.
         pr_default.addCursor( 39, "BC000141", "SELECT * FROM FacturaElectronica WHERE EmpresaId = ?1 AND FEFechaAlta = ?2 AND FECabId = ?3 ORDER BY EmpresaId, FEFechaAlta, FECabId" ) ;
      }

      /// <summary>
      /// Public copy of the current row: A1EmpresaId, A2FEFechaAlta and A3FECabId are the key the
      /// caller sets, the rest come from the row. Until a row is loaded they keep C# field defaults
      /// (0, false, DateTime.MinValue, null strings), as the unknown-key test checks for
      /// A157SobreId and A5FEIDDocSerie.
      /// </summary>
      public short A1EmpresaId, A4FEIDDocTipoCFE, A8FEIDDocTipoTraslado, A11FEIDDocMntBruto,
         A12FEIDDocFmaPago, A312FEIDDocModVenta, A313FEIDDocViaTransp, A25FERECTipoDocRecep,
         A50FETOTCantLinDet, A103FECabEstadoFactura, A404FECFTipoDocMdte,
         A232FEEstadoEntreEmpresas ;
      public int A6FEIDDocNro, A21FEEMICdgDGISucur, A32FERECCP ;
      /// <summary>
      /// These are long because their values can pass the int range: the test's FECAENA of
      /// 90123456789 is above int's 2147483647.
      /// </summary>
      public long A3FECabId, A157SobreId, A236SobreEEId, A298FERECCompraId, A105FECAEDnro,
         A106FECAEHnro, A107FECAENA, A340FENroOrdId, A341FENroOrdIdEE, A321FEFacturaIdUnico,
         A378FEIDUnico ;
      /// <summary>
      /// The test's stored total of 1220.5 comes back as 1220.5m in A48FETOTMntTotal.
      /// </summary>
      public decimal A35FETOTTpoCambio, A36FETOTMntNoGrv, A37FETOTMntExpoyAsim,
         A38FETOTMntImpuestoPerc, A39FETOTMntIVaenSusp, A40FETOTMntNetoIvaTasaMin,
         A41FETOTMntNetoIVATasaBasica, A42FETOTMntNetoIVAOtra, A43FETOTIVATasaMin,
         A44FETOTIVATasaBasica, A45FETOTMntIVATasaMin, A46FETOTMntIVATasaBasica,
         A47FETOTMntIVAOtra, A48FETOTMntTotal, A49FETOTMntTotRetenido, A433FETOTMntTotCredFisc,
         A54FETOTMontoNF, A55FETOTMntPagar ;
      /// <summary>
      /// The test stores dates as text such as '2023-11-27 00:00:00', which a midnight
      /// A2FEFechaAlta matches.
      /// </summary>
      public DateTime A2FEFechaAlta, A7FEIDDocFchEmis, A9FEIDDocPeriodoDesde,
         A10FEIDDocPeriodoHasta, A13FEIDDocFchVenc, A102FECabTmstFirma, A104FECabFechaResumen,
         A108FECAEFA, A109FECAEFVD ;
      public bool A224FECabAptaResumen, A225FECabSuperaTope, A310FEFacturaEsExterna,
         A427FECorreoReceptorPDFEnviado, A324FEFacturaSincronizada, A344FEFinInterfase,
         A384FERespuestaConfirmada ;
      /// <summary>
      /// A314FEQRImage_Filetype, A314FEQRImage_Filename, A420FEPDF_Filetype and A420FEPDF_Filename
      /// have no BC000141_ buffer, so the query never writes them directly. With the provider here
      /// a NULL string column arrives as "", so only its n flag tells NULL from empty.
      /// </summary>
      public string A5FEIDDocSerie, A311FEIDDocClauVenta, A435FEIDDocInfoAdicionalDoc,
         A14FEEMIRUCEmisor, A15FEEMIRznSoc, A16FEEMINomComercial, A17FEEMIGiroEmis,
         A19FEEMICorreoEmisor, A20FEEMIEmiSucursal, A22FEEMIDomFiscal, A23FEEMICiudad,
         A24FEEMIDepartamento, A436FEEMIInfoAdicionalEmisor, A26FERECCodPaisRecep,
         A27FERECDocRecep, A28FERECRznSocRecep, A29FERECDirRecep, A30FERECCiudadRecep,
         A31FERECDeptoRecep, A296FERECPaisRecep, A33FERECInfoAdicional, A297FERECLugarDestEnt,
         A34FETOTTpoMoneda, A403FECFRucEmisor, A405FECFPais, A406FECFDocMdte, A407FECFNombreMdte,
         A154FEError, A156FEXMLFirmadoSinSobre, A209FEXMLFirmadoSinSobreAdenda, A179FEAdenda,
         A180FECorreoReceptor, A231FEHash, A259FEQRLink, A426FECorreoReceptorPDF,
         A428FECorreoReceptorMailMensajeID, A315FEQRImageName, A422FEPDFType, A316FEQRImageType,
         A421FEPDFName, A314FEQRImage, A420FEPDF, A314FEQRImage_Filetype, A314FEQRImage_Filename,
         A420FEPDF_Filetype, A420FEPDF_Filename ;
      /// <summary>
      /// True when the matching column was NULL: for the first test row n157SobreId is false
      /// because SobreId is 11, and n236SobreEEId is true because SobreEEId was not inserted. The
      /// three key parts and the four file name and type fields have no flag.
      /// </summary>
      public bool n157SobreId, n236SobreEEId, n4FEIDDocTipoCFE, n5FEIDDocSerie, n6FEIDDocNro,
         n7FEIDDocFchEmis, n8FEIDDocTipoTraslado, n9FEIDDocPeriodoDesde, n10FEIDDocPeriodoHasta,
         n11FEIDDocMntBruto, n12FEIDDocFmaPago, n13FEIDDocFchVenc, n311FEIDDocClauVenta,
         n312FEIDDocModVenta, n313FEIDDocViaTransp, n435FEIDDocInfoAdicionalDoc, n14FEEMIRUCEmisor,
         n15FEEMIRznSoc, n16FEEMINomComercial, n17FEEMIGiroEmis, n19FEEMICorreoEmisor,
         n20FEEMIEmiSucursal, n21FEEMICdgDGISucur, n22FEEMIDomFiscal, n23FEEMICiudad,
         n24FEEMIDepartamento, n436FEEMIInfoAdicionalEmisor, n25FERECTipoDocRecep,
         n26FERECCodPaisRecep, n27FERECDocRecep, n28FERECRznSocRecep, n29FERECDirRecep,
         n30FERECCiudadRecep, n31FERECDeptoRecep, n296FERECPaisRecep, n32FERECCP,
         n33FERECInfoAdicional, n297FERECLugarDestEnt, n298FERECCompraId, n34FETOTTpoMoneda,
         n35FETOTTpoCambio, n36FETOTMntNoGrv, n37FETOTMntExpoyAsim, n38FETOTMntImpuestoPerc,
         n39FETOTMntIVaenSusp, n40FETOTMntNetoIvaTasaMin, n41FETOTMntNetoIVATasaBasica,
         n42FETOTMntNetoIVAOtra, n43FETOTIVATasaMin, n44FETOTIVATasaBasica, n45FETOTMntIVATasaMin,
         n46FETOTMntIVATasaBasica, n47FETOTMntIVAOtra, n48FETOTMntTotal, n49FETOTMntTotRetenido,
         n433FETOTMntTotCredFisc, n50FETOTCantLinDet, n54FETOTMontoNF, n55FETOTMntPagar,
         n102FECabTmstFirma, n103FECabEstadoFactura, n224FECabAptaResumen, n104FECabFechaResumen,
         n225FECabSuperaTope, n105FECAEDnro, n106FECAEHnro, n107FECAENA, n108FECAEFA, n109FECAEFVD,
         n403FECFRucEmisor, n404FECFTipoDocMdte, n405FECFPais, n406FECFDocMdte, n407FECFNombreMdte,
         n154FEError, n156FEXMLFirmadoSinSobre, n209FEXMLFirmadoSinSobreAdenda, n340FENroOrdId,
         n341FENroOrdIdEE, n179FEAdenda, n180FECorreoReceptor, n231FEHash, n259FEQRLink,
         n232FEEstadoEntreEmpresas, n310FEFacturaEsExterna, n426FECorreoReceptorPDF,
         n427FECorreoReceptorPDFEnviado, n428FECorreoReceptorMailMensajeID, n321FEFacturaIdUnico,
         n324FEFacturaSincronizada, n344FEFinInterfase, n378FEIDUnico, n384FERespuestaConfirmada,
         n315FEQRImageName, n422FEPDFType, n316FEQRImageType, n421FEPDFName, n314FEQRImage,
         n420FEPDF ;
      /// <summary>
      /// 1 when the scan found the key's row and 0 otherwise, as the tests check; the example stops
      /// on 0 before printing any field.
      /// </summary>
      public short RcdFound73 ;
      /// <summary>
      /// Private one-element buffers that addCursor creates; the provider writes each read row at
      /// index 0. The names are the binding: the text after BC000141_, the A or n and the digits
      /// must be a column of the query's result. The element type chooses the reader's conversion,
      /// so renaming or retyping one changes what is read or makes the read fail.
      /// </summary>
      private short[] BC000141_A1EmpresaId, BC000141_A4FEIDDocTipoCFE,
         BC000141_A8FEIDDocTipoTraslado, BC000141_A11FEIDDocMntBruto, BC000141_A12FEIDDocFmaPago,
         BC000141_A312FEIDDocModVenta, BC000141_A313FEIDDocViaTransp,
         BC000141_A25FERECTipoDocRecep, BC000141_A50FETOTCantLinDet,
         BC000141_A103FECabEstadoFactura, BC000141_A404FECFTipoDocMdte,
         BC000141_A232FEEstadoEntreEmpresas ;
      private int[] BC000141_A6FEIDDocNro, BC000141_A21FEEMICdgDGISucur, BC000141_A32FERECCP ;
      private long[] BC000141_A3FECabId, BC000141_A157SobreId, BC000141_A236SobreEEId,
         BC000141_A298FERECCompraId, BC000141_A105FECAEDnro, BC000141_A106FECAEHnro,
         BC000141_A107FECAENA, BC000141_A340FENroOrdId, BC000141_A341FENroOrdIdEE,
         BC000141_A321FEFacturaIdUnico, BC000141_A378FEIDUnico ;
      private decimal[] BC000141_A35FETOTTpoCambio, BC000141_A36FETOTMntNoGrv,
         BC000141_A37FETOTMntExpoyAsim, BC000141_A38FETOTMntImpuestoPerc,
         BC000141_A39FETOTMntIVaenSusp, BC000141_A40FETOTMntNetoIvaTasaMin,
         BC000141_A41FETOTMntNetoIVATasaBasica, BC000141_A42FETOTMntNetoIVAOtra,
         BC000141_A43FETOTIVATasaMin, BC000141_A44FETOTIVATasaBasica,
         BC000141_A45FETOTMntIVATasaMin, BC000141_A46FETOTMntIVATasaBasica,
         BC000141_A47FETOTMntIVAOtra, BC000141_A48FETOTMntTotal, BC000141_A49FETOTMntTotRetenido,
         BC000141_A433FETOTMntTotCredFisc, BC000141_A54FETOTMontoNF, BC000141_A55FETOTMntPagar ;
      private DateTime[] BC000141_A2FEFechaAlta, BC000141_A7FEIDDocFchEmis,
         BC000141_A9FEIDDocPeriodoDesde, BC000141_A10FEIDDocPeriodoHasta,
         BC000141_A13FEIDDocFchVenc, BC000141_A102FECabTmstFirma, BC000141_A104FECabFechaResumen,
         BC000141_A108FECAEFA, BC000141_A109FECAEFVD ;
      private bool[] BC000141_A224FECabAptaResumen, BC000141_A225FECabSuperaTope,
         BC000141_A310FEFacturaEsExterna, BC000141_A427FECorreoReceptorPDFEnviado,
         BC000141_A324FEFacturaSincronizada, BC000141_A344FEFinInterfase,
         BC000141_A384FERespuestaConfirmada ;
      private string[] BC000141_A5FEIDDocSerie, BC000141_A311FEIDDocClauVenta,
         BC000141_A435FEIDDocInfoAdicionalDoc, BC000141_A14FEEMIRUCEmisor, BC000141_A15FEEMIRznSoc,
         BC000141_A16FEEMINomComercial, BC000141_A17FEEMIGiroEmis, BC000141_A19FEEMICorreoEmisor,
         BC000141_A20FEEMIEmiSucursal, BC000141_A22FEEMIDomFiscal, BC000141_A23FEEMICiudad,
         BC000141_A24FEEMIDepartamento, BC000141_A436FEEMIInfoAdicionalEmisor,
         BC000141_A26FERECCodPaisRecep, BC000141_A27FERECDocRecep, BC000141_A28FERECRznSocRecep,
         BC000141_A29FERECDirRecep, BC000141_A30FERECCiudadRecep, BC000141_A31FERECDeptoRecep,
         BC000141_A296FERECPaisRecep, BC000141_A33FERECInfoAdicional,
         BC000141_A297FERECLugarDestEnt, BC000141_A34FETOTTpoMoneda, BC000141_A403FECFRucEmisor,
         BC000141_A405FECFPais, BC000141_A406FECFDocMdte, BC000141_A407FECFNombreMdte,
         BC000141_A154FEError, BC000141_A156FEXMLFirmadoSinSobre,
         BC000141_A209FEXMLFirmadoSinSobreAdenda, BC000141_A179FEAdenda,
         BC000141_A180FECorreoReceptor, BC000141_A231FEHash, BC000141_A259FEQRLink,
         BC000141_A426FECorreoReceptorPDF, BC000141_A428FECorreoReceptorMailMensajeID,
         BC000141_A315FEQRImageName, BC000141_A422FEPDFType, BC000141_A316FEQRImageType,
         BC000141_A421FEPDFName, BC000141_A314FEQRImage, BC000141_A420FEPDF ;
      /// <summary>
      /// These receive the IsDBNull result of the same-named column, not its value, and in the
      /// provider here a NULL non-string column leaves the type's default in its A array, such as 0
      /// for a NULL SobreEEId.
      /// </summary>
      private bool[] BC000141_n157SobreId, BC000141_n236SobreEEId, BC000141_n4FEIDDocTipoCFE,
         BC000141_n5FEIDDocSerie, BC000141_n6FEIDDocNro, BC000141_n7FEIDDocFchEmis,
         BC000141_n8FEIDDocTipoTraslado, BC000141_n9FEIDDocPeriodoDesde,
         BC000141_n10FEIDDocPeriodoHasta, BC000141_n11FEIDDocMntBruto, BC000141_n12FEIDDocFmaPago,
         BC000141_n13FEIDDocFchVenc, BC000141_n311FEIDDocClauVenta, BC000141_n312FEIDDocModVenta,
         BC000141_n313FEIDDocViaTransp, BC000141_n435FEIDDocInfoAdicionalDoc,
         BC000141_n14FEEMIRUCEmisor, BC000141_n15FEEMIRznSoc, BC000141_n16FEEMINomComercial,
         BC000141_n17FEEMIGiroEmis, BC000141_n19FEEMICorreoEmisor, BC000141_n20FEEMIEmiSucursal,
         BC000141_n21FEEMICdgDGISucur, BC000141_n22FEEMIDomFiscal, BC000141_n23FEEMICiudad,
         BC000141_n24FEEMIDepartamento, BC000141_n436FEEMIInfoAdicionalEmisor,
         BC000141_n25FERECTipoDocRecep, BC000141_n26FERECCodPaisRecep, BC000141_n27FERECDocRecep,
         BC000141_n28FERECRznSocRecep, BC000141_n29FERECDirRecep, BC000141_n30FERECCiudadRecep,
         BC000141_n31FERECDeptoRecep, BC000141_n296FERECPaisRecep, BC000141_n32FERECCP,
         BC000141_n33FERECInfoAdicional, BC000141_n297FERECLugarDestEnt,
         BC000141_n298FERECCompraId, BC000141_n34FETOTTpoMoneda, BC000141_n35FETOTTpoCambio,
         BC000141_n36FETOTMntNoGrv, BC000141_n37FETOTMntExpoyAsim,
         BC000141_n38FETOTMntImpuestoPerc, BC000141_n39FETOTMntIVaenSusp,
         BC000141_n40FETOTMntNetoIvaTasaMin, BC000141_n41FETOTMntNetoIVATasaBasica,
         BC000141_n42FETOTMntNetoIVAOtra, BC000141_n43FETOTIVATasaMin,
         BC000141_n44FETOTIVATasaBasica, BC000141_n45FETOTMntIVATasaMin,
         BC000141_n46FETOTMntIVATasaBasica, BC000141_n47FETOTMntIVAOtra, BC000141_n48FETOTMntTotal,
         BC000141_n49FETOTMntTotRetenido, BC000141_n433FETOTMntTotCredFisc,
         BC000141_n50FETOTCantLinDet, BC000141_n54FETOTMontoNF, BC000141_n55FETOTMntPagar,
         BC000141_n102FECabTmstFirma, BC000141_n103FECabEstadoFactura,
         BC000141_n224FECabAptaResumen, BC000141_n104FECabFechaResumen,
         BC000141_n225FECabSuperaTope, BC000141_n105FECAEDnro, BC000141_n106FECAEHnro,
         BC000141_n107FECAENA, BC000141_n108FECAEFA, BC000141_n109FECAEFVD,
         BC000141_n403FECFRucEmisor, BC000141_n404FECFTipoDocMdte, BC000141_n405FECFPais,
         BC000141_n406FECFDocMdte, BC000141_n407FECFNombreMdte, BC000141_n154FEError,
         BC000141_n156FEXMLFirmadoSinSobre, BC000141_n209FEXMLFirmadoSinSobreAdenda,
         BC000141_n340FENroOrdId, BC000141_n341FENroOrdIdEE, BC000141_n179FEAdenda,
         BC000141_n180FECorreoReceptor, BC000141_n231FEHash, BC000141_n259FEQRLink,
         BC000141_n232FEEstadoEntreEmpresas, BC000141_n310FEFacturaEsExterna,
         BC000141_n426FECorreoReceptorPDF, BC000141_n427FECorreoReceptorPDFEnviado,
         BC000141_n428FECorreoReceptorMailMensajeID, BC000141_n321FEFacturaIdUnico,
         BC000141_n324FEFacturaSincronizada, BC000141_n344FEFinInterfase, BC000141_n378FEIDUnico,
         BC000141_n384FERespuestaConfirmada, BC000141_n315FEQRImageName, BC000141_n422FEPDFType,
         BC000141_n316FEQRImageType, BC000141_n421FEPDFName, BC000141_n314FEQRImage,
         BC000141_n420FEPDF ;
      /// <summary>
      /// Holds cursor 39 and its open reader; each execute disposes the previous reader, so rows of
      /// an earlier scan cannot be read once another starts.
      /// </summary>
      private DataStoreProvider pr_default ;
   }
}
