/*
 * Each xUnit test seeds its own SQLite file with one Empresa, id 1, and two invoices: key 7 under
 * Empresa 1 with most fields set, and key 8 under Empresa 2, which has no Empresa row. The tests
 * then check what LoadKey, GetMode, Check and Errors report.
 */
using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Programs;
using Microsoft.Data.Sqlite;
using Xunit;

public class FacturaElectronicaTests
{
	static readonly DateTime FechaAlta = new DateTime(2026, 3, 1);

	static facturaelectronica_bc Component()
	{
		// A new temporary file per call keeps tests from seeing each other's rows, and
		// FacturaElectronica.sql must sit in the working directory.
		string database = "Data Source=" + Path.GetTempFileName();
		using SqliteConnection connection = new SqliteConnection(database);
		connection.Open();
		SqliteCommand command = connection.CreateCommand();
		command.CommandText = File.ReadAllText("FacturaElectronica.sql") + "INSERT INTO Empresa VALUES (1);"
			+ "INSERT INTO FacturaElectronica (EmpresaId, FEFechaAlta, FECabId, FEIDDocTipoCFE, FEIDDocSerie, FEIDDocNro, FEIDDocFchEmis, FETOTMntTotal, FECabAptaResumen, FEQRImageName, FEQRImageType)"
			+ " VALUES (1, '2026-03-01', 7, 111, 'A', 1234, '2026-03-02', 1220.5, 1, 'qr.png', 'png'), (2, '2026-03-01', 8, 101, 'B', 5, NULL, 10, 0, NULL, NULL);";
		command.ExecuteNonQuery();
		return new facturaelectronica_bc(new GxContext(database));
	}

	[Fact]
	public void LoadsAnInvoiceByItsKey()
	{
		facturaelectronica_bc factura = Component();
		factura.LoadKey(new Object[] {1, FechaAlta, 7L});
		Assert.Equal("UPD", factura.GetMode());
		Assert.Equal((short)111, factura.A4FEIDDocTipoCFE);
		Assert.Equal("A", factura.A5FEIDDocSerie);
		Assert.Equal(1234L, factura.A6FEIDDocNro);
		Assert.Equal(new DateTime(2026, 3, 2), factura.A7FEIDDocFchEmis);
		Assert.Equal(1220.5m, factura.A48FETOTMntTotal);
		Assert.True(factura.A224FECabAptaResumen);
		Assert.False(factura.n5FEIDDocSerie);
		// FEEMIRznSoc is left out of the INSERT, so the column is NULL: its null flag is true and
		// the string field reads as empty.
		Assert.True(factura.n15FEEMIRznSoc);
		Assert.Equal("", factura.A15FEEMIRznSoc);
		Assert.Equal("png", factura.A314FEQRImage_Filetype);
		Assert.Equal("qr.png", factura.A314FEQRImage_Filename);
	}

	[Fact]
	public void AMissingKeyClearsWhatAnEarlierLoadLeft()
	{
		facturaelectronica_bc factura = Component();
		factura.LoadKey(new Object[] {1, FechaAlta, 7L});
		// Key 9 has no row, so the mode turns to INS and the key takes 9, while the asserted
		// fields fall back to defaults instead of keeping values from key 7.
		factura.LoadKey(new Object[] {1, FechaAlta, 9L});
		Assert.Equal("INS", factura.GetMode());
		Assert.Equal(9L, factura.A3FECabId);
		Assert.Equal("", factura.A5FEIDDocSerie);
		Assert.Equal(0m, factura.A48FETOTMntTotal);
		Assert.Equal(DateTime.MinValue, factura.A7FEIDDocFchEmis);
		Assert.False(factura.A224FECabAptaResumen);
	}

	[Fact]
	public void TheCheckNeedsTheEmpresaOutsideADelete()
	{
		facturaelectronica_bc factura = Component();
		factura.LoadKey(new Object[] {1, FechaAlta, 9L});
		factura.Check();
		Assert.Equal(0, factura.Errors());
		factura.LoadKey(new Object[] {2, FechaAlta, 8L});
		Assert.Equal("UPD", factura.GetMode());
		// Invoice 8 names Empresa 2, which the seed never inserts, so update mode yields one error
		// while delete mode below yields none.
		factura.Check();
		Assert.Equal(1, factura.Errors());
		factura.SetMode("DLT");
		factura.Check();
		Assert.Equal(0, factura.Errors());
	}
}
