/*
 * Loads one FacturaElectronica row by its three-part key (EmpresaId, the day of FEFechaAlta and
 * FECabId) into public fields, and checks the row's company against the Empresa table. The SQL for
 * each read comes from cursors that the helper class defines by index. A caller sets the key with
 * LoadKey, which first probes for the row with a key-only query to choose INS or UPD mode and then
 * reads every column. After that the caller may change the mode with SetMode, run Check and read
 * the outcome from Errors. All methods share the mode string, the error flag and the found flag,
 * so calls on one instance must follow that order.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.PacketFactory;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Transactions;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public partial class facturaelectronica_bc: GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Mode starts empty, so Check matches none of its branches until LoadKey or SetMode
		/// assigns a mode. The data store provider is bound to this instance and to the helper
		/// whose getCursors supplies the SQL for cursors 27 to 29.
		/// </summary>
		public facturaelectronica_bc( GxContext context )
		{
			this.context = context;
			Gx_mode = "";
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.facturaelectronica_bc__default(), this);
		}

		/// <summary>
		/// Checks that the company in A1EmpresaId exists, except in DLT mode, where no lookup runs.
		/// After execute, a status of 101 on cursor 29 is treated as no row and sets AnyError to 1.
		/// IsConfirmed is set only when no error is pending, and that includes an error left from
		/// before this call.
		/// </summary>
		protected void CONFIRM_010( )
		{
			if ( Gx_mode != "DLT" )
			{
				/* Using cursor BC000131 */
				pr_default.execute(29, new Object[] {A1EmpresaId});
				if ( (pr_default.getStatus(29) == 101) )
				{
					AnyError = 1;
				}
				// The cursor is closed on both outcomes, so the next execute of slot 29 starts
				// fresh.
				pr_default.close(29);
			}
			if ( AnyError == 0 )
			{
				IsConfirmed = 1;
			}
		}

		/// <summary>
		/// Only the value -14 copies the current key into the Z fields. Any other value, such as
		/// the 14 passed from getByPrimaryKey, does nothing.
		/// </summary>
		protected void ZM0173( short GX_JID )
		{
			if ( GX_JID == -14 )
			{
				Z1EmpresaId = A1EmpresaId;
				Z2FEFechaAlta = A2FEFechaAlta;
				Z3FECabId = A3FECabId;
			}
		}

		/// <summary>
		/// Called while the mode is temporarily DSP. Its body is empty, so it changes no state.
		/// </summary>
		protected void standaloneModal( )
		{
		}

		/// <summary>
		/// Refreshes the Z key copies from the key fields after a row has been read.
		/// </summary>
		protected void Load0173( )
		{
			ZM0173( -14) ;
		}

		/// <summary>
		/// Runs the key-only query on cursor 28 to learn whether the row exists without fetching
		/// its columns. Status 101 means no row, so RcdFound73 becomes 0 in that case and 1
		/// otherwise. The cursor is closed either way.
		/// </summary>
		protected void GetKey0173( )
		{
			/* Using cursor BC000130 */
			pr_default.execute(28, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
			if ( (pr_default.getStatus(28) != 101) )
			{
				RcdFound73 = 1;
			}
			else
			{
				RcdFound73 = 0;
			}
			pr_default.close(28);
		}

		/// <summary>
		/// Reads the full row through cursor 27 and copies each column from slot 0 of its result
		/// buffer into the matching public A field, with the matching n flag copied next to it. On
		/// a hit, RcdFound73 becomes 1 and the Z key copies are refreshed. On a miss, the non-key
		/// fields are cleared while the three key fields keep the values the caller set.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC000129 */
			pr_default.execute(27, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
			if ( (pr_default.getStatus(27) != 101) )
			{
				ZM0173( 14) ;
				RcdFound73 = 1;
				A315FEQRImageName = BC000129_A315FEQRImageName[0];
				n315FEQRImageName = BC000129_n315FEQRImageName[0];
				// The file-name and file-type fields of the QR image and the PDF are not read as
				// separate columns. Each mirrors the name or type column assigned just before it,
				// so both members of a pair are equal after a load.
				A314FEQRImage_Filename = A315FEQRImageName;
				A422FEPDFType = BC000129_A422FEPDFType[0];
				n422FEPDFType = BC000129_n422FEPDFType[0];
				A420FEPDF_Filetype = A422FEPDFType;
				A316FEQRImageType = BC000129_A316FEQRImageType[0];
				n316FEQRImageType = BC000129_n316FEQRImageType[0];
				A314FEQRImage_Filetype = A316FEQRImageType;
				A421FEPDFName = BC000129_A421FEPDFName[0];
				n421FEPDFName = BC000129_n421FEPDFName[0];
				A420FEPDF_Filename = A421FEPDFName;
				A1EmpresaId = BC000129_A1EmpresaId[0];
				A157SobreId = BC000129_A157SobreId[0];
				n157SobreId = BC000129_n157SobreId[0];
				A236SobreEEId = BC000129_A236SobreEEId[0];
				n236SobreEEId = BC000129_n236SobreEEId[0];
				// The key fields are overwritten with the row's own values. Because the query
				// matches FEFechaAlta by day only, A2FEFechaAlta can come back with a different
				// time of day than the caller passed: a parameter at 00:00 that matches a row
				// stored at 14:05 leaves A2FEFechaAlta at 14:05.
				A2FEFechaAlta = BC000129_A2FEFechaAlta[0];
				A3FECabId = BC000129_A3FECabId[0];
				A4FEIDDocTipoCFE = BC000129_A4FEIDDocTipoCFE[0];
				n4FEIDDocTipoCFE = BC000129_n4FEIDDocTipoCFE[0];
				A5FEIDDocSerie = BC000129_A5FEIDDocSerie[0];
				n5FEIDDocSerie = BC000129_n5FEIDDocSerie[0];
				A6FEIDDocNro = BC000129_A6FEIDDocNro[0];
				n6FEIDDocNro = BC000129_n6FEIDDocNro[0];
				A7FEIDDocFchEmis = BC000129_A7FEIDDocFchEmis[0];
				n7FEIDDocFchEmis = BC000129_n7FEIDDocFchEmis[0];
				A8FEIDDocTipoTraslado = BC000129_A8FEIDDocTipoTraslado[0];
				n8FEIDDocTipoTraslado = BC000129_n8FEIDDocTipoTraslado[0];
				A9FEIDDocPeriodoDesde = BC000129_A9FEIDDocPeriodoDesde[0];
				n9FEIDDocPeriodoDesde = BC000129_n9FEIDDocPeriodoDesde[0];
				A10FEIDDocPeriodoHasta = BC000129_A10FEIDDocPeriodoHasta[0];
				n10FEIDDocPeriodoHasta = BC000129_n10FEIDDocPeriodoHasta[0];
				A11FEIDDocMntBruto = BC000129_A11FEIDDocMntBruto[0];
				n11FEIDDocMntBruto = BC000129_n11FEIDDocMntBruto[0];
				A12FEIDDocFmaPago = BC000129_A12FEIDDocFmaPago[0];
				n12FEIDDocFmaPago = BC000129_n12FEIDDocFmaPago[0];
				A13FEIDDocFchVenc = BC000129_A13FEIDDocFchVenc[0];
				n13FEIDDocFchVenc = BC000129_n13FEIDDocFchVenc[0];
				A311FEIDDocClauVenta = BC000129_A311FEIDDocClauVenta[0];
				n311FEIDDocClauVenta = BC000129_n311FEIDDocClauVenta[0];
				A312FEIDDocModVenta = BC000129_A312FEIDDocModVenta[0];
				n312FEIDDocModVenta = BC000129_n312FEIDDocModVenta[0];
				A313FEIDDocViaTransp = BC000129_A313FEIDDocViaTransp[0];
				n313FEIDDocViaTransp = BC000129_n313FEIDDocViaTransp[0];
				A435FEIDDocInfoAdicionalDoc = BC000129_A435FEIDDocInfoAdicionalDoc[0];
				n435FEIDDocInfoAdicionalDoc = BC000129_n435FEIDDocInfoAdicionalDoc[0];
				A14FEEMIRUCEmisor = BC000129_A14FEEMIRUCEmisor[0];
				n14FEEMIRUCEmisor = BC000129_n14FEEMIRUCEmisor[0];
				A15FEEMIRznSoc = BC000129_A15FEEMIRznSoc[0];
				n15FEEMIRznSoc = BC000129_n15FEEMIRznSoc[0];
				A16FEEMINomComercial = BC000129_A16FEEMINomComercial[0];
				n16FEEMINomComercial = BC000129_n16FEEMINomComercial[0];
				A17FEEMIGiroEmis = BC000129_A17FEEMIGiroEmis[0];
				n17FEEMIGiroEmis = BC000129_n17FEEMIGiroEmis[0];
				A19FEEMICorreoEmisor = BC000129_A19FEEMICorreoEmisor[0];
				n19FEEMICorreoEmisor = BC000129_n19FEEMICorreoEmisor[0];
				A20FEEMIEmiSucursal = BC000129_A20FEEMIEmiSucursal[0];
				n20FEEMIEmiSucursal = BC000129_n20FEEMIEmiSucursal[0];
				A21FEEMICdgDGISucur = BC000129_A21FEEMICdgDGISucur[0];
				n21FEEMICdgDGISucur = BC000129_n21FEEMICdgDGISucur[0];
				A22FEEMIDomFiscal = BC000129_A22FEEMIDomFiscal[0];
				n22FEEMIDomFiscal = BC000129_n22FEEMIDomFiscal[0];
				A23FEEMICiudad = BC000129_A23FEEMICiudad[0];
				n23FEEMICiudad = BC000129_n23FEEMICiudad[0];
				A24FEEMIDepartamento = BC000129_A24FEEMIDepartamento[0];
				n24FEEMIDepartamento = BC000129_n24FEEMIDepartamento[0];
				A436FEEMIInfoAdicionalEmisor = BC000129_A436FEEMIInfoAdicionalEmisor[0];
				n436FEEMIInfoAdicionalEmisor = BC000129_n436FEEMIInfoAdicionalEmisor[0];
				A25FERECTipoDocRecep = BC000129_A25FERECTipoDocRecep[0];
				n25FERECTipoDocRecep = BC000129_n25FERECTipoDocRecep[0];
				A26FERECCodPaisRecep = BC000129_A26FERECCodPaisRecep[0];
				n26FERECCodPaisRecep = BC000129_n26FERECCodPaisRecep[0];
				A27FERECDocRecep = BC000129_A27FERECDocRecep[0];
				n27FERECDocRecep = BC000129_n27FERECDocRecep[0];
				A28FERECRznSocRecep = BC000129_A28FERECRznSocRecep[0];
				n28FERECRznSocRecep = BC000129_n28FERECRznSocRecep[0];
				A29FERECDirRecep = BC000129_A29FERECDirRecep[0];
				n29FERECDirRecep = BC000129_n29FERECDirRecep[0];
				A30FERECCiudadRecep = BC000129_A30FERECCiudadRecep[0];
				n30FERECCiudadRecep = BC000129_n30FERECCiudadRecep[0];
				A31FERECDeptoRecep = BC000129_A31FERECDeptoRecep[0];
				n31FERECDeptoRecep = BC000129_n31FERECDeptoRecep[0];
				A296FERECPaisRecep = BC000129_A296FERECPaisRecep[0];
				n296FERECPaisRecep = BC000129_n296FERECPaisRecep[0];
				A32FERECCP = BC000129_A32FERECCP[0];
				n32FERECCP = BC000129_n32FERECCP[0];
				A33FERECInfoAdicional = BC000129_A33FERECInfoAdicional[0];
				n33FERECInfoAdicional = BC000129_n33FERECInfoAdicional[0];
				A297FERECLugarDestEnt = BC000129_A297FERECLugarDestEnt[0];
				n297FERECLugarDestEnt = BC000129_n297FERECLugarDestEnt[0];
				A298FERECCompraId = BC000129_A298FERECCompraId[0];
				n298FERECCompraId = BC000129_n298FERECCompraId[0];
				A34FETOTTpoMoneda = BC000129_A34FETOTTpoMoneda[0];
				n34FETOTTpoMoneda = BC000129_n34FETOTTpoMoneda[0];
				A35FETOTTpoCambio = BC000129_A35FETOTTpoCambio[0];
				n35FETOTTpoCambio = BC000129_n35FETOTTpoCambio[0];
				A36FETOTMntNoGrv = BC000129_A36FETOTMntNoGrv[0];
				n36FETOTMntNoGrv = BC000129_n36FETOTMntNoGrv[0];
				A37FETOTMntExpoyAsim = BC000129_A37FETOTMntExpoyAsim[0];
				n37FETOTMntExpoyAsim = BC000129_n37FETOTMntExpoyAsim[0];
				A38FETOTMntImpuestoPerc = BC000129_A38FETOTMntImpuestoPerc[0];
				n38FETOTMntImpuestoPerc = BC000129_n38FETOTMntImpuestoPerc[0];
				A39FETOTMntIVaenSusp = BC000129_A39FETOTMntIVaenSusp[0];
				n39FETOTMntIVaenSusp = BC000129_n39FETOTMntIVaenSusp[0];
				A40FETOTMntNetoIvaTasaMin = BC000129_A40FETOTMntNetoIvaTasaMin[0];
				n40FETOTMntNetoIvaTasaMin = BC000129_n40FETOTMntNetoIvaTasaMin[0];
				A41FETOTMntNetoIVATasaBasica = BC000129_A41FETOTMntNetoIVATasaBasica[0];
				n41FETOTMntNetoIVATasaBasica = BC000129_n41FETOTMntNetoIVATasaBasica[0];
				A42FETOTMntNetoIVAOtra = BC000129_A42FETOTMntNetoIVAOtra[0];
				n42FETOTMntNetoIVAOtra = BC000129_n42FETOTMntNetoIVAOtra[0];
				A43FETOTIVATasaMin = BC000129_A43FETOTIVATasaMin[0];
				n43FETOTIVATasaMin = BC000129_n43FETOTIVATasaMin[0];
				A44FETOTIVATasaBasica = BC000129_A44FETOTIVATasaBasica[0];
				n44FETOTIVATasaBasica = BC000129_n44FETOTIVATasaBasica[0];
				A45FETOTMntIVATasaMin = BC000129_A45FETOTMntIVATasaMin[0];
				n45FETOTMntIVATasaMin = BC000129_n45FETOTMntIVATasaMin[0];
				A46FETOTMntIVATasaBasica = BC000129_A46FETOTMntIVATasaBasica[0];
				n46FETOTMntIVATasaBasica = BC000129_n46FETOTMntIVATasaBasica[0];
				A47FETOTMntIVAOtra = BC000129_A47FETOTMntIVAOtra[0];
				n47FETOTMntIVAOtra = BC000129_n47FETOTMntIVAOtra[0];
				A48FETOTMntTotal = BC000129_A48FETOTMntTotal[0];
				n48FETOTMntTotal = BC000129_n48FETOTMntTotal[0];
				A49FETOTMntTotRetenido = BC000129_A49FETOTMntTotRetenido[0];
				n49FETOTMntTotRetenido = BC000129_n49FETOTMntTotRetenido[0];
				A433FETOTMntTotCredFisc = BC000129_A433FETOTMntTotCredFisc[0];
				n433FETOTMntTotCredFisc = BC000129_n433FETOTMntTotCredFisc[0];
				A50FETOTCantLinDet = BC000129_A50FETOTCantLinDet[0];
				n50FETOTCantLinDet = BC000129_n50FETOTCantLinDet[0];
				A54FETOTMontoNF = BC000129_A54FETOTMontoNF[0];
				n54FETOTMontoNF = BC000129_n54FETOTMontoNF[0];
				A55FETOTMntPagar = BC000129_A55FETOTMntPagar[0];
				n55FETOTMntPagar = BC000129_n55FETOTMntPagar[0];
				A102FECabTmstFirma = BC000129_A102FECabTmstFirma[0];
				n102FECabTmstFirma = BC000129_n102FECabTmstFirma[0];
				A103FECabEstadoFactura = BC000129_A103FECabEstadoFactura[0];
				n103FECabEstadoFactura = BC000129_n103FECabEstadoFactura[0];
				A224FECabAptaResumen = BC000129_A224FECabAptaResumen[0];
				n224FECabAptaResumen = BC000129_n224FECabAptaResumen[0];
				A104FECabFechaResumen = BC000129_A104FECabFechaResumen[0];
				n104FECabFechaResumen = BC000129_n104FECabFechaResumen[0];
				A225FECabSuperaTope = BC000129_A225FECabSuperaTope[0];
				n225FECabSuperaTope = BC000129_n225FECabSuperaTope[0];
				A105FECAEDnro = BC000129_A105FECAEDnro[0];
				n105FECAEDnro = BC000129_n105FECAEDnro[0];
				A106FECAEHnro = BC000129_A106FECAEHnro[0];
				n106FECAEHnro = BC000129_n106FECAEHnro[0];
				A107FECAENA = BC000129_A107FECAENA[0];
				n107FECAENA = BC000129_n107FECAENA[0];
				A108FECAEFA = BC000129_A108FECAEFA[0];
				n108FECAEFA = BC000129_n108FECAEFA[0];
				A109FECAEFVD = BC000129_A109FECAEFVD[0];
				n109FECAEFVD = BC000129_n109FECAEFVD[0];
				A403FECFRucEmisor = BC000129_A403FECFRucEmisor[0];
				n403FECFRucEmisor = BC000129_n403FECFRucEmisor[0];
				A404FECFTipoDocMdte = BC000129_A404FECFTipoDocMdte[0];
				n404FECFTipoDocMdte = BC000129_n404FECFTipoDocMdte[0];
				A405FECFPais = BC000129_A405FECFPais[0];
				n405FECFPais = BC000129_n405FECFPais[0];
				A406FECFDocMdte = BC000129_A406FECFDocMdte[0];
				n406FECFDocMdte = BC000129_n406FECFDocMdte[0];
				A407FECFNombreMdte = BC000129_A407FECFNombreMdte[0];
				n407FECFNombreMdte = BC000129_n407FECFNombreMdte[0];
				A154FEError = BC000129_A154FEError[0];
				n154FEError = BC000129_n154FEError[0];
				A156FEXMLFirmadoSinSobre = BC000129_A156FEXMLFirmadoSinSobre[0];
				n156FEXMLFirmadoSinSobre = BC000129_n156FEXMLFirmadoSinSobre[0];
				A209FEXMLFirmadoSinSobreAdenda = BC000129_A209FEXMLFirmadoSinSobreAdenda[0];
				n209FEXMLFirmadoSinSobreAdenda = BC000129_n209FEXMLFirmadoSinSobreAdenda[0];
				A340FENroOrdId = BC000129_A340FENroOrdId[0];
				n340FENroOrdId = BC000129_n340FENroOrdId[0];
				A341FENroOrdIdEE = BC000129_A341FENroOrdIdEE[0];
				n341FENroOrdIdEE = BC000129_n341FENroOrdIdEE[0];
				A179FEAdenda = BC000129_A179FEAdenda[0];
				n179FEAdenda = BC000129_n179FEAdenda[0];
				A180FECorreoReceptor = BC000129_A180FECorreoReceptor[0];
				n180FECorreoReceptor = BC000129_n180FECorreoReceptor[0];
				A231FEHash = BC000129_A231FEHash[0];
				n231FEHash = BC000129_n231FEHash[0];
				A259FEQRLink = BC000129_A259FEQRLink[0];
				n259FEQRLink = BC000129_n259FEQRLink[0];
				A232FEEstadoEntreEmpresas = BC000129_A232FEEstadoEntreEmpresas[0];
				n232FEEstadoEntreEmpresas = BC000129_n232FEEstadoEntreEmpresas[0];
				A310FEFacturaEsExterna = BC000129_A310FEFacturaEsExterna[0];
				n310FEFacturaEsExterna = BC000129_n310FEFacturaEsExterna[0];
				A426FECorreoReceptorPDF = BC000129_A426FECorreoReceptorPDF[0];
				n426FECorreoReceptorPDF = BC000129_n426FECorreoReceptorPDF[0];
				A427FECorreoReceptorPDFEnviado = BC000129_A427FECorreoReceptorPDFEnviado[0];
				n427FECorreoReceptorPDFEnviado = BC000129_n427FECorreoReceptorPDFEnviado[0];
				A428FECorreoReceptorMailMensajeID = BC000129_A428FECorreoReceptorMailMensajeID[0];
				n428FECorreoReceptorMailMensajeID = BC000129_n428FECorreoReceptorMailMensajeID[0];
				A321FEFacturaIdUnico = BC000129_A321FEFacturaIdUnico[0];
				n321FEFacturaIdUnico = BC000129_n321FEFacturaIdUnico[0];
				A324FEFacturaSincronizada = BC000129_A324FEFacturaSincronizada[0];
				n324FEFacturaSincronizada = BC000129_n324FEFacturaSincronizada[0];
				A493FEFacturaSincornizadaInstalaci = BC000129_A493FEFacturaSincornizadaInstalaci[0];
				n493FEFacturaSincornizadaInstalaci = BC000129_n493FEFacturaSincornizadaInstalaci[0];
				A344FEFinInterfase = BC000129_A344FEFinInterfase[0];
				n344FEFinInterfase = BC000129_n344FEFinInterfase[0];
				A378FEIDUnico = BC000129_A378FEIDUnico[0];
				n378FEIDUnico = BC000129_n378FEIDUnico[0];
				A384FERespuestaConfirmada = BC000129_A384FERespuestaConfirmada[0];
				n384FERespuestaConfirmada = BC000129_n384FERespuestaConfirmada[0];
				A494FECompSolucionado = BC000129_A494FECompSolucionado[0];
				n494FECompSolucionado = BC000129_n494FECompSolucionado[0];
				A495FEIDDocOriginalTipoCFE = BC000129_A495FEIDDocOriginalTipoCFE[0];
				n495FEIDDocOriginalTipoCFE = BC000129_n495FEIDDocOriginalTipoCFE[0];
				A496FEIDDocOriginalSerie = BC000129_A496FEIDDocOriginalSerie[0];
				n496FEIDDocOriginalSerie = BC000129_n496FEIDDocOriginalSerie[0];
				A497FEIDDocOriginalNro = BC000129_A497FEIDDocOriginalNro[0];
				n497FEIDDocOriginalNro = BC000129_n497FEIDDocOriginalNro[0];
				A314FEQRImage = BC000129_A314FEQRImage[0];
				n314FEQRImage = BC000129_n314FEQRImage[0];
				A420FEPDF = BC000129_A420FEPDF[0];
				n420FEPDF = BC000129_n420FEPDF[0];
				// The Z fields now equal the key as read. Load0173 below repeats the same copy.
				Z1EmpresaId = A1EmpresaId;
				Z2FEFechaAlta = A2FEFechaAlta;
				Z3FECabId = A3FECabId;
				// The caller's mode is saved in sMode73 and restored afterwards, so the INS or UPD
				// choice made by getEqualNoModal survives the display-mode steps in between.
				sMode73 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load0173( ) ;
				// If an error is pending at this point, the row is treated as not found.
				// RcdFound73 drops to 0 and every non-key public field is cleared, so the caller
				// sees default values instead of the row's columns.
				if ( AnyError == 1 )
				{
					RcdFound73 = 0;
					InitializeNonKey0173( ) ;
				}
				Gx_mode = sMode73;
			}
			else
			{
				// On a miss, every public field except the key is reset, so values from an earlier
				// load of another key do not linger.
				RcdFound73 = 0;
				InitializeNonKey0173( ) ;
				sMode73 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode73;
			}
			// Closed on both branches, so slot 27 can be executed again.
			pr_default.close(27);
		}

		/// <summary>
		/// Picks the mode from the key probe: no row gives INS, and an existing row gives UPD. The
		/// full read follows, and getByPrimaryKey restores this mode before it returns.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0173( ) ;
			if ( RcdFound73 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Runs the company check and then clears IsConfirmed. After Check, the outcome is
		/// therefore read from AnyError through Errors, not from IsConfirmed.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_010( ) ;
			IsConfirmed = 0;
		}

		/// <summary>
		/// Updates share the insert check, including the Empresa lookup, because CONFIRM_010 skips
		/// the lookup only in DLT mode.
		/// </summary>
		protected void update_Check( )
		{
			insert_Check();
		}

		/// <summary>
		/// In DLT mode CONFIRM_010 performs no lookup, and Check has already set AnyError to 0, so
		/// a delete check always reports 0 errors.
		/// </summary>
		protected void delete_Check( )
		{
			insert_Check();
		}

		/// <summary>
		/// Resets by reflection every public field of the runtime type except the three key fields.
		/// Strings become "" and value types take their default: 0, false or DateTime.MinValue.
		/// GetFields() without binding flags returns public fields only, so private state such as
		/// AnyError, RcdFound73, the Z copies and the mode keeps its value. A public field added
		/// later is also reset unless its name is added to the exclusion array.
		/// </summary>
		protected void InitializeNonKey0173( )
		{
			foreach ( System.Reflection.FieldInfo field in GetType().GetFields() )
			{
				if ( Array.IndexOf(new String[] {"A1EmpresaId", "A2FEFechaAlta", "A3FECabId"}, field.Name) < 0 )
				{
					field.SetValue(this, (field.FieldType == typeof(String) ? "" : Activator.CreateInstance(field.FieldType)));
				}
			}
		}

		/// <summary>
		/// Expects at least three elements, in order: an int company id, a DateTime and a long
		/// header id. A different boxed type makes the unboxing casts throw InvalidCastException,
		/// and a shorter array throws IndexOutOfRangeException. AnyError is cleared before the
		/// lookup so that an earlier failure does not make getByPrimaryKey discard the new row.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			A1EmpresaId = (int)obj[0];
			A2FEFechaAlta = (DateTime)obj[1];
			A3FECabId = (long)obj[2];
			AnyError = 0;
			getEqualNoModal( ) ;
		}

		/// <summary>
		/// Dispatches on the current mode. Any other mode, including the empty initial one and DSP,
		/// runs no check and reports 0 errors. Example: after LoadKey for a key with no row, the
		/// mode is INS, so Check runs the Empresa lookup, and a company id with no Empresa row
		/// gives Errors() == 1.
		/// </summary>
		public void Check( )
		{
			AnyError = 0;
			if ( Gx_mode == "INS" )
			{
				insert_Check( ) ;
			}
			else if ( Gx_mode == "UPD" )
			{
				update_Check( ) ;
			}
			else if ( Gx_mode == "DLT" )
			{
				delete_Check( ) ;
			}
		}

		/// <summary>
		/// Returns 0 or 1, as set by LoadKey, Check and CONFIRM_010.
		/// </summary>
		public short Errors( )
		{
			return AnyError ;
		}

		public string GetMode( )
		{
			return Gx_mode ;
		}

		/// <summary>
		/// The value is stored without validation. Only INS, UPD and DLT make Check run anything,
		/// and DLT also makes CONFIRM_010 skip its lookup.
		/// </summary>
		public void SetMode( string lMode )
		{
			Gx_mode = lMode;
		}

		/// <summary>
		/// Each public A field holds one column of the current row, filled in getByPrimaryKey. Only
		/// A1EmpresaId, A2FEFechaAlta and A3FECabId form the key and survive InitializeNonKey0173.
		/// </summary>
		public int A1EmpresaId, A21FEEMICdgDGISucur, A32FERECCP ;
		public long A3FECabId, A157SobreId, A236SobreEEId, A6FEIDDocNro, A105FECAEDnro, A106FECAEHnro, A107FECAENA, A340FENroOrdId, A341FENroOrdIdEE,
			A497FEIDDocOriginalNro ;
		public short A4FEIDDocTipoCFE, A8FEIDDocTipoTraslado, A11FEIDDocMntBruto, A12FEIDDocFmaPago, A312FEIDDocModVenta, A313FEIDDocViaTransp,
			A25FERECTipoDocRecep, A50FETOTCantLinDet, A404FECFTipoDocMdte, A495FEIDDocOriginalTipoCFE ;
		public decimal A35FETOTTpoCambio, A36FETOTMntNoGrv, A37FETOTMntExpoyAsim, A38FETOTMntImpuestoPerc, A39FETOTMntIVaenSusp, A40FETOTMntNetoIvaTasaMin,
			A41FETOTMntNetoIVATasaBasica, A42FETOTMntNetoIVAOtra, A43FETOTIVATasaMin, A44FETOTIVATasaBasica, A45FETOTMntIVATasaMin, A46FETOTMntIVATasaBasica,
			A47FETOTMntIVAOtra, A48FETOTMntTotal, A49FETOTMntTotRetenido, A433FETOTMntTotCredFisc, A54FETOTMontoNF, A55FETOTMntPagar ;
		public DateTime A2FEFechaAlta, A7FEIDDocFchEmis, A9FEIDDocPeriodoDesde, A10FEIDDocPeriodoHasta, A13FEIDDocFchVenc, A102FECabTmstFirma,
			A104FECabFechaResumen, A108FECAEFA, A109FECAEFVD ;
		public bool A224FECabAptaResumen, A225FECabSuperaTope, A310FEFacturaEsExterna, A427FECorreoReceptorPDFEnviado, A324FEFacturaSincronizada,
			A493FEFacturaSincornizadaInstalaci, A344FEFinInterfase, A384FERespuestaConfirmada, A494FECompSolucionado ;
		public string A315FEQRImageName, A314FEQRImage_Filetype, A422FEPDFType, A420FEPDF_Filetype, A316FEQRImageType, A314FEQRImage_Filename,
			A421FEPDFName, A420FEPDF_Filename, A5FEIDDocSerie, A311FEIDDocClauVenta, A435FEIDDocInfoAdicionalDoc, A14FEEMIRUCEmisor, A15FEEMIRznSoc,
			A16FEEMINomComercial, A17FEEMIGiroEmis, A19FEEMICorreoEmisor, A20FEEMIEmiSucursal, A22FEEMIDomFiscal, A23FEEMICiudad, A24FEEMIDepartamento,
			A436FEEMIInfoAdicionalEmisor, A26FERECCodPaisRecep, A27FERECDocRecep, A28FERECRznSocRecep, A29FERECDirRecep, A30FERECCiudadRecep,
			A31FERECDeptoRecep, A296FERECPaisRecep, A33FERECInfoAdicional, A297FERECLugarDestEnt, A298FERECCompraId, A34FETOTTpoMoneda, A103FECabEstadoFactura,
			A403FECFRucEmisor, A405FECFPais, A406FECFDocMdte, A407FECFNombreMdte, A154FEError, A156FEXMLFirmadoSinSobre, A209FEXMLFirmadoSinSobreAdenda,
			A179FEAdenda, A180FECorreoReceptor, A231FEHash, A259FEQRLink, A232FEEstadoEntreEmpresas, A426FECorreoReceptorPDF,
			A428FECorreoReceptorMailMensajeID, A321FEFacturaIdUnico, A378FEIDUnico, A496FEIDDocOriginalSerie, A314FEQRImage, A420FEPDF ;
		/// <summary>
		/// Each n flag is copied from the cursor's flag buffer together with its A field and is
		/// reset to false with the other non-key fields.
		/// </summary>
		public bool n21FEEMICdgDGISucur, n32FERECCP, n157SobreId, n236SobreEEId, n6FEIDDocNro, n105FECAEDnro, n106FECAEHnro, n107FECAENA, n340FENroOrdId,
			n341FENroOrdIdEE, n497FEIDDocOriginalNro, n4FEIDDocTipoCFE, n8FEIDDocTipoTraslado, n11FEIDDocMntBruto, n12FEIDDocFmaPago, n312FEIDDocModVenta,
			n313FEIDDocViaTransp, n25FERECTipoDocRecep, n50FETOTCantLinDet, n404FECFTipoDocMdte, n495FEIDDocOriginalTipoCFE, n35FETOTTpoCambio,
			n36FETOTMntNoGrv, n37FETOTMntExpoyAsim, n38FETOTMntImpuestoPerc, n39FETOTMntIVaenSusp, n40FETOTMntNetoIvaTasaMin, n41FETOTMntNetoIVATasaBasica,
			n42FETOTMntNetoIVAOtra, n43FETOTIVATasaMin, n44FETOTIVATasaBasica, n45FETOTMntIVATasaMin, n46FETOTMntIVATasaBasica, n47FETOTMntIVAOtra,
			n48FETOTMntTotal, n49FETOTMntTotRetenido, n433FETOTMntTotCredFisc, n54FETOTMontoNF, n55FETOTMntPagar, n7FEIDDocFchEmis, n9FEIDDocPeriodoDesde,
			n10FEIDDocPeriodoHasta, n13FEIDDocFchVenc, n102FECabTmstFirma, n104FECabFechaResumen, n108FECAEFA, n109FECAEFVD, n224FECabAptaResumen,
			n225FECabSuperaTope, n310FEFacturaEsExterna, n427FECorreoReceptorPDFEnviado, n324FEFacturaSincronizada, n493FEFacturaSincornizadaInstalaci,
			n344FEFinInterfase, n384FERespuestaConfirmada, n494FECompSolucionado, n315FEQRImageName, n422FEPDFType, n316FEQRImageType, n421FEPDFName,
			n5FEIDDocSerie, n311FEIDDocClauVenta, n435FEIDDocInfoAdicionalDoc, n14FEEMIRUCEmisor, n15FEEMIRznSoc, n16FEEMINomComercial, n17FEEMIGiroEmis,
			n19FEEMICorreoEmisor, n20FEEMIEmiSucursal, n22FEEMIDomFiscal, n23FEEMICiudad, n24FEEMIDepartamento, n436FEEMIInfoAdicionalEmisor,
			n26FERECCodPaisRecep, n27FERECDocRecep, n28FERECRznSocRecep, n29FERECDirRecep, n30FERECCiudadRecep, n31FERECDeptoRecep, n296FERECPaisRecep,
			n33FERECInfoAdicional, n297FERECLugarDestEnt, n298FERECCompraId, n34FETOTTpoMoneda, n103FECabEstadoFactura, n403FECFRucEmisor, n405FECFPais,
			n406FECFDocMdte, n407FECFNombreMdte, n154FEError, n156FEXMLFirmadoSinSobre, n209FEXMLFirmadoSinSobreAdenda, n179FEAdenda, n180FECorreoReceptor,
			n231FEHash, n259FEQRLink, n232FEEstadoEntreEmpresas, n426FECorreoReceptorPDF, n428FECorreoReceptorMailMensajeID, n321FEFacturaIdUnico,
			n378FEIDUnico, n496FEIDDocOriginalSerie, n314FEQRImage, n420FEPDF ;
		/// <summary>
		/// Result buffers for cursor 27. getByPrimaryKey reads only index 0, the single row the key
		/// selects.
		/// </summary>
		private int[] BC000129_A1EmpresaId, BC000129_A21FEEMICdgDGISucur, BC000129_A32FERECCP ;
		private long[] BC000129_A3FECabId, BC000129_A157SobreId, BC000129_A236SobreEEId, BC000129_A6FEIDDocNro, BC000129_A105FECAEDnro,
			BC000129_A106FECAEHnro, BC000129_A107FECAENA, BC000129_A340FENroOrdId, BC000129_A341FENroOrdIdEE, BC000129_A497FEIDDocOriginalNro ;
		private short[] BC000129_A4FEIDDocTipoCFE, BC000129_A8FEIDDocTipoTraslado, BC000129_A11FEIDDocMntBruto, BC000129_A12FEIDDocFmaPago,
			BC000129_A312FEIDDocModVenta, BC000129_A313FEIDDocViaTransp, BC000129_A25FERECTipoDocRecep, BC000129_A50FETOTCantLinDet,
			BC000129_A404FECFTipoDocMdte, BC000129_A495FEIDDocOriginalTipoCFE ;
		private decimal[] BC000129_A35FETOTTpoCambio, BC000129_A36FETOTMntNoGrv, BC000129_A37FETOTMntExpoyAsim, BC000129_A38FETOTMntImpuestoPerc,
			BC000129_A39FETOTMntIVaenSusp, BC000129_A40FETOTMntNetoIvaTasaMin, BC000129_A41FETOTMntNetoIVATasaBasica, BC000129_A42FETOTMntNetoIVAOtra,
			BC000129_A43FETOTIVATasaMin, BC000129_A44FETOTIVATasaBasica, BC000129_A45FETOTMntIVATasaMin, BC000129_A46FETOTMntIVATasaBasica,
			BC000129_A47FETOTMntIVAOtra, BC000129_A48FETOTMntTotal, BC000129_A49FETOTMntTotRetenido, BC000129_A433FETOTMntTotCredFisc,
			BC000129_A54FETOTMontoNF, BC000129_A55FETOTMntPagar ;
		private DateTime[] BC000129_A2FEFechaAlta, BC000129_A7FEIDDocFchEmis, BC000129_A9FEIDDocPeriodoDesde, BC000129_A10FEIDDocPeriodoHasta,
			BC000129_A13FEIDDocFchVenc, BC000129_A102FECabTmstFirma, BC000129_A104FECabFechaResumen, BC000129_A108FECAEFA, BC000129_A109FECAEFVD ;
		private bool[] BC000129_A224FECabAptaResumen, BC000129_A225FECabSuperaTope, BC000129_A310FEFacturaEsExterna,
			BC000129_A427FECorreoReceptorPDFEnviado, BC000129_A324FEFacturaSincronizada, BC000129_A493FEFacturaSincornizadaInstalaci,
			BC000129_A344FEFinInterfase, BC000129_A384FERespuestaConfirmada, BC000129_A494FECompSolucionado ;
		private string[] BC000129_A315FEQRImageName, BC000129_A422FEPDFType, BC000129_A316FEQRImageType, BC000129_A421FEPDFName, BC000129_A5FEIDDocSerie,
			BC000129_A311FEIDDocClauVenta, BC000129_A435FEIDDocInfoAdicionalDoc, BC000129_A14FEEMIRUCEmisor, BC000129_A15FEEMIRznSoc,
			BC000129_A16FEEMINomComercial, BC000129_A17FEEMIGiroEmis, BC000129_A19FEEMICorreoEmisor, BC000129_A20FEEMIEmiSucursal, BC000129_A22FEEMIDomFiscal,
			BC000129_A23FEEMICiudad, BC000129_A24FEEMIDepartamento, BC000129_A436FEEMIInfoAdicionalEmisor, BC000129_A26FERECCodPaisRecep,
			BC000129_A27FERECDocRecep, BC000129_A28FERECRznSocRecep, BC000129_A29FERECDirRecep, BC000129_A30FERECCiudadRecep, BC000129_A31FERECDeptoRecep,
			BC000129_A296FERECPaisRecep, BC000129_A33FERECInfoAdicional, BC000129_A297FERECLugarDestEnt, BC000129_A298FERECCompraId,
			BC000129_A34FETOTTpoMoneda, BC000129_A103FECabEstadoFactura, BC000129_A403FECFRucEmisor, BC000129_A405FECFPais, BC000129_A406FECFDocMdte,
			BC000129_A407FECFNombreMdte, BC000129_A154FEError, BC000129_A156FEXMLFirmadoSinSobre, BC000129_A209FEXMLFirmadoSinSobreAdenda,
			BC000129_A179FEAdenda, BC000129_A180FECorreoReceptor, BC000129_A231FEHash, BC000129_A259FEQRLink, BC000129_A232FEEstadoEntreEmpresas,
			BC000129_A426FECorreoReceptorPDF, BC000129_A428FECorreoReceptorMailMensajeID, BC000129_A321FEFacturaIdUnico, BC000129_A378FEIDUnico,
			BC000129_A496FEIDDocOriginalSerie, BC000129_A314FEQRImage, BC000129_A420FEPDF ;
		private bool[] BC000129_n21FEEMICdgDGISucur, BC000129_n32FERECCP, BC000129_n157SobreId, BC000129_n236SobreEEId, BC000129_n6FEIDDocNro,
			BC000129_n105FECAEDnro, BC000129_n106FECAEHnro, BC000129_n107FECAENA, BC000129_n340FENroOrdId, BC000129_n341FENroOrdIdEE,
			BC000129_n497FEIDDocOriginalNro, BC000129_n4FEIDDocTipoCFE, BC000129_n8FEIDDocTipoTraslado, BC000129_n11FEIDDocMntBruto,
			BC000129_n12FEIDDocFmaPago, BC000129_n312FEIDDocModVenta, BC000129_n313FEIDDocViaTransp, BC000129_n25FERECTipoDocRecep,
			BC000129_n50FETOTCantLinDet, BC000129_n404FECFTipoDocMdte, BC000129_n495FEIDDocOriginalTipoCFE, BC000129_n35FETOTTpoCambio,
			BC000129_n36FETOTMntNoGrv, BC000129_n37FETOTMntExpoyAsim, BC000129_n38FETOTMntImpuestoPerc, BC000129_n39FETOTMntIVaenSusp,
			BC000129_n40FETOTMntNetoIvaTasaMin, BC000129_n41FETOTMntNetoIVATasaBasica, BC000129_n42FETOTMntNetoIVAOtra, BC000129_n43FETOTIVATasaMin,
			BC000129_n44FETOTIVATasaBasica, BC000129_n45FETOTMntIVATasaMin, BC000129_n46FETOTMntIVATasaBasica, BC000129_n47FETOTMntIVAOtra,
			BC000129_n48FETOTMntTotal, BC000129_n49FETOTMntTotRetenido, BC000129_n433FETOTMntTotCredFisc, BC000129_n54FETOTMontoNF, BC000129_n55FETOTMntPagar,
			BC000129_n7FEIDDocFchEmis, BC000129_n9FEIDDocPeriodoDesde, BC000129_n10FEIDDocPeriodoHasta, BC000129_n13FEIDDocFchVenc,
			BC000129_n102FECabTmstFirma, BC000129_n104FECabFechaResumen, BC000129_n108FECAEFA, BC000129_n109FECAEFVD, BC000129_n224FECabAptaResumen,
			BC000129_n225FECabSuperaTope, BC000129_n310FEFacturaEsExterna, BC000129_n427FECorreoReceptorPDFEnviado, BC000129_n324FEFacturaSincronizada,
			BC000129_n493FEFacturaSincornizadaInstalaci, BC000129_n344FEFinInterfase, BC000129_n384FERespuestaConfirmada, BC000129_n494FECompSolucionado,
			BC000129_n315FEQRImageName, BC000129_n422FEPDFType, BC000129_n316FEQRImageType, BC000129_n421FEPDFName, BC000129_n5FEIDDocSerie,
			BC000129_n311FEIDDocClauVenta, BC000129_n435FEIDDocInfoAdicionalDoc, BC000129_n14FEEMIRUCEmisor, BC000129_n15FEEMIRznSoc,
			BC000129_n16FEEMINomComercial, BC000129_n17FEEMIGiroEmis, BC000129_n19FEEMICorreoEmisor, BC000129_n20FEEMIEmiSucursal, BC000129_n22FEEMIDomFiscal,
			BC000129_n23FEEMICiudad, BC000129_n24FEEMIDepartamento, BC000129_n436FEEMIInfoAdicionalEmisor, BC000129_n26FERECCodPaisRecep,
			BC000129_n27FERECDocRecep, BC000129_n28FERECRznSocRecep, BC000129_n29FERECDirRecep, BC000129_n30FERECCiudadRecep, BC000129_n31FERECDeptoRecep,
			BC000129_n296FERECPaisRecep, BC000129_n33FERECInfoAdicional, BC000129_n297FERECLugarDestEnt, BC000129_n298FERECCompraId,
			BC000129_n34FETOTTpoMoneda, BC000129_n103FECabEstadoFactura, BC000129_n403FECFRucEmisor, BC000129_n405FECFPais, BC000129_n406FECFDocMdte,
			BC000129_n407FECFNombreMdte, BC000129_n154FEError, BC000129_n156FEXMLFirmadoSinSobre, BC000129_n209FEXMLFirmadoSinSobreAdenda,
			BC000129_n179FEAdenda, BC000129_n180FECorreoReceptor, BC000129_n231FEHash, BC000129_n259FEQRLink, BC000129_n232FEEstadoEntreEmpresas,
			BC000129_n426FECorreoReceptorPDF, BC000129_n428FECorreoReceptorMailMensajeID, BC000129_n321FEFacturaIdUnico, BC000129_n378FEIDUnico,
			BC000129_n496FEIDDocOriginalSerie, BC000129_n314FEQRImage, BC000129_n420FEPDF ;
		/// <summary>
		/// RcdFound73 is 1 when the last probe or read found the row and 0 otherwise, and AnyError
		/// is 0 or 1. IsConfirmed is set by CONFIRM_010 and cleared again by insert_Check.
		/// </summary>
		private short RcdFound73, AnyError, IsConfirmed ;
		/// <summary>
		/// Copies of the key, taken when a row is loaded by ZM0173(-14) and getByPrimaryKey.
		/// </summary>
		private int Z1EmpresaId ;
		private long Z3FECabId ;
		private DateTime Z2FEFechaAlta ;
		/// <summary>
		/// sMode73 holds the caller's mode while Gx_mode is temporarily DSP. In this code Gx_mode
		/// takes the values "", INS, UPD, DLT or DSP, plus whatever SetMode is given.
		/// </summary>
		private string sMode73, Gx_mode ;
		/// <summary>
		/// Runs cursors by slot number and exposes getStatus and close for the same slots.
		/// </summary>
		private IDataStoreProvider pr_default ;

	}

	/// <summary>
	/// Supplies the SQL text for each cursor slot to the data store provider created in the
	/// constructor.
	/// </summary>
	public class facturaelectronica_bc__default : IDataStoreHelper
	{
		public CursorDef[] getCursors( )
		{
			// The array has 30 slots, but only 27, 28 and 29 are filled. Those indexes are the
			// numbers passed to pr_default.execute, getStatus and close, so moving a definition to
			// another slot requires changing all three calls.
			CursorDef[] def = new CursorDef[30];
			// Shared key filter for cursors 27 and 28. FEFechaAlta passes through date() on both
			// sides, so only the day counts: a stored 14:05 and a parameter at 00:00 of the same
			// day match. The three parameters appear in the same order as the values passed to
			// execute.
			string key = " WHERE EmpresaId = @EmpresaId AND date(FEFechaAlta) = date(@FEFechaAlta) AND FECabId = @FECabId";
			// Full-row query used by getByPrimaryKey. Its result feeds the BC000129 buffers read
			// at index 0.
			def[27] = new CursorDef("BC000129", "SELECT * FROM FacturaElectronica" + key);
			// Selects only EmpresaId, which is enough for GetKey0173 to learn whether the row
			// exists.
			def[28] = new CursorDef("BC000130", "SELECT EmpresaId FROM FacturaElectronica" + key);
			// Company existence test used by CONFIRM_010. It filters on EmpresaId alone,
			// independent of the invoice date and header id.
			def[29] = new CursorDef("BC000131", "SELECT EmpresaId FROM Empresa WHERE EmpresaId = @EmpresaId");
			return def ;
		}
	}

}
