/*
 * Runs a fixed sequence of Lroe_pkg calls for the invoice named on the command line, prints each
 * result, then writes one status row and commits. The connection string comes from
 * DALRAZO_BD_CONEXION, or a local default when it is unset. The exit code is 2 for a wrong
 * argument count, 1 when a package routine fails, and 0 after the commit.
 */
using Dalrazo.Bd;
using MySqlConnector;
using System;

// Reads one invoice through Lroe_pkg and records a submission status for it, in one transaction.
// Arguments: group, company, VAT book, invoice type, invoice number and status sequence number.
if (args.Length != 6)
{
    Console.Error.WriteLine("usage: Dalrazo.Bd.Ejemplo GROUP COMPANY BOOK TYPE NUMBER SEQUENCE");
    return 2;
}
string grupo = args[0], empresa = args[1], libro = args[2], tipo = args[3];
int factura = int.Parse(args[4]), secuencia = int.Parse(args[5]);
var conexion = Environment.GetEnvironmentVariable("DALRAZO_BD_CONEXION")
    ?? "Server=127.0.0.1;Port=3306;Database=LROE_PKG;User ID=lroe;Password=lroe";

using var cx = new MySqlConnection(conexion);
cx.Open();
// Every call below gets tx as its first argument. If an exception skips Commit, disposing tx at
// the end of the scope leaves the status row unwritten.
using var tx = cx.BeginTransaction();
try
{
    Console.WriteLine($"Package version: {Lroe_pkg.DAME_VERSION(tx)}");
    // The answer depends on the invoice's stored hacienda code: S when it matches BIZK, and N for
    // an invoice that doesn't exist.
    Console.WriteLine($"Send check (BIZK, new entry): {Lroe_pkg.CONTROL_ENVIO_FAC(tx, grupo, empresa, libro, tipo, factura, "BIZK", "A")}");
    Lroe_pkg.DETALLE_FACTURA_EMITIDA(tx, grupo, empresa, libro, tipo, factura, out var nif, out var inmueble, out var importe, out var acuerdo, out var referencia, out var cupon, out var sucedidaNif, out var sucedidaNom, out var dispAdic);
    Console.WriteLine($"Issued invoice: representative {nif}, property {inmueble}, transfer amount {importe}, agreement {acuerdo}, reference {referencia}, coupon {cupon}, successor {sucedidaNif} {sucedidaNom}, additional billing {dispAdic}");
    foreach (var linea in Lroe_pkg.DETALLE_IVA_C(tx, grupo, empresa, libro, tipo, factura))
    {
        Console.WriteLine($"VAT line: rate {linea.PJ_IVA}, base {linea.I_BASMONEMP}, tax {linea.I_IVAMONEMP}, deductible {linea.CUOTA_DEDUCIBLE}, goods {linea.BIENES}, reverse charge {linea.ISP}");
    }
    // The two nulls reach the database as NULL. Reusing a sequence number already recorded for
    // this invoice makes the routine fail, which ends with exit code 1.
    Lroe_pkg.ASIGNAR_FAC_ESTADO(tx, "ALTA", grupo, empresa, libro, tipo, factura, secuencia, DateTime.Now, "E", "ENV", "Correcto", null, null, "Recorded by the example");
    tx.Commit();
    Console.WriteLine($"Submission status {secuencia} recorded.");
    return 0;
}
catch (DalrazoException ex)
{
    Console.Error.WriteLine($"{ex.Rutina}: {ex.Message}");
    return 1;
}
