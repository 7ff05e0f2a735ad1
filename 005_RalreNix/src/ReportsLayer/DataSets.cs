/*
 * Builds the report DataSets in code rather than from schema files. Each subclass constructor
 * names its set and adds tables through Tabla, which turns a comma-separated column list into
 * typed columns, and Campos generates numbered names for generic fields. Binding works by name:
 * FormReport looks tables up by TableName, and FormReporte names its data source from DataSetName
 * plus table name. Renaming a set, table or column therefore has to match the report definitions
 * and the callers.
 */
using System;
using System.Data;
using System.Linq;

namespace ReportsLayer
{
    // The report DataSets: each table holds the columns its Rows.Add calls fill, by position.
    // Columns are text ("*Name" = image bytes, "?Name" = any value), as the callers mix formatted text and numbers.
    public class DataSetReporte : DataSet
    {
        /// <summary>
        /// Only subclasses create sets. The name becomes DataSetName, which FormReporte joins with
        /// a table name, giving "DSReport_DTRepInv" for example, to name the report data source.
        /// </summary>
        protected DataSetReporte(string nombre)
        {
            DataSetName = nombre;
        }

        /// <summary>
        /// Adds table nombre with one column per comma-separated entry, in list order, so column
        /// positions follow the order callers use in Rows.Add. Entries are not trimmed, so a space
        /// after a comma becomes part of a name. A repeated table or column name throws
        /// DuplicateNameException, and an empty entry such as ",," makes c[0] throw.
        /// </summary>
        protected void Tabla(string nombre, string columnas)
        {
            DataTable tabla = Tables.Add(nombre);
            foreach (string c in columnas.Split(','))
            {
                Type tipo = c[0] == '*' ? typeof(byte[]) : c[0] == '?' ? typeof(object) : typeof(string);
                // Only the first character picks the type, but TrimStart strips every leading
                // marker. So "*?X" becomes a byte[] column named "X", and "*Logo" is named plain
                // "Logo".
                tabla.Columns.Add(c.TrimStart('*', '?'), tipo);
            }
        }

        /// <summary>
        /// Returns prefijo+desde through prefijo+hasta inclusive. For example, Campos("Campo", 0,
        /// 11) gives "Campo0,...,Campo11", twelve names. With hasta = desde - 1 the result is an
        /// empty string, which Tabla splits into one empty entry. With hasta lower still,
        /// Enumerable.Range throws for the negative count.
        /// </summary>
        protected static string Campos(string prefijo, int desde, int hasta)
        {
            return string.Join(",", Enumerable.Range(desde, hasta - desde + 1).Select(i => prefijo + i));
        }
    }

    public class DSImpresion : DataSetReporte
    {
        public DSImpresion() : base("DSImpresion")
        {
            Tabla("DTAjusteInv", "Codigo,Descripcion,Modelo,Marca,StockActual,StockRegularizado,*Logo");
            Tabla("DTConsignacion", "Codigo,Descripcion,Lote,UM,Cantidad,Retornado,*Logo");
            Tabla("DTEgresos", "Fecha,TipoOperacion,Concepto,Monto,FormaPago,Proveedor,Caja");
            Tabla("DTIngresos", "Fecha,Concepto,Monto,FormaPago,TipoOperacion,Caja");
            Tabla("DTIngresosPorVentas", "Fecha,Documento,DocAsociado,Cliente,Pagado,TipoPago,TipoVenta,Entrega,Pendiente,MedioPago,Registro,NombreCaja");
            Tabla("DTKardex", "Fecha,Detalle,CantEntra,PrecioEntra,TotalEntra,CantSal,PrecioSal,TotalSal,SaldoCant,SaldoPrecio,SaldoTotal,Producto,CodigoProducto");
            Tabla("DTNotaVenta", "CodigoVenta,AlContado,FechaOperacion,SerieDoc,NroDoc,ACuenta,Cliente,NombreComercial,Ruc,Contacto,Telefono,NombreLugar,Cantidad,NombreTipoUM,Descripcion,PVenta,Importe,Observacion");
            Tabla("DTProductos", "Codigo,Descripcion,Stock,PVenta,Marca,Modelo,Presentacion,UPCompra,*Imagen");
            Tabla("DTSaldosProd", "CodigoProducto,Descripcion,StockActual,Cant");
            Tabla("DTTipoOperacion", "TipoOperacion,Total,Tipo,Caja");
            Tabla("DTTipoPago", "FormaPago,Total,Caja");
            Tabla("DTVentas", "Codigo,Cliente,Documento,Total,Pagado,Saldo,Fecha,Vendedor,Estado,Observacion");
            Tabla("DTVentasCaja", "Fecha,Documento,DocAsociado,Cliente,Pagado,TipoPago,TipoVenta,Entrega,Total,Extra1,Extra2,Extra3,MontoNc");
            Tabla("DTVentasEntrega", "Fecha,Documento,DocAsociado,Cliente,Pagado,TipoPago,TipoVenta,Entrega,Pendiente");
        }
    }

    public class DSMantenimiento : DataSetReporte
    {
        public DSMantenimiento() : base("DSMantenimiento")
        {
            Tabla("DTClientes", "IdCliente,Cliente,Ruc,Dni,NombreComercial,Direccion,Estado,Departamento");
        }
    }

    public class DSPrintA : DataSetReporte
    {
        public DSPrintA() : base("DSPrintA")
        {
            Tabla("DTCreditoCuotas", "CodigoCredito,FechaCredito,MontoCredito,IdCliente,Direccion,Cliente,NombreComercial,Ruc,FechaRegistro,EstadoCredito,Nota,NombreTipoCredito,CodAmortizado,SaldoAmortizado,CodigoCuota,NroCuota,FechaVencimiento,MontoCuota,*Logo");
            Tabla("DTCreditoVentas", "CodigoVenta,Monto,FechaOperacion,NombreComprobante,SerieComprobante,NroComprobante");
            Tabla("DTHistorialCredito", "IdCliente,Cliente,Direccion,NombreComercial,Ruc,CodigoCredito,FechaCredito,EstadoCredito,MontoCredito,NombreTipoCredito,NroCuotas,TotalCal,Pagado,Saldo,Amortizado,PorAmortizacion,SaldoAmortizado,*Logo");
            Tabla("DTNotaPedido", "Periodo,Nro,AlmacenPide,Responsable,FechaOperacion,FechaRegistro,Observacion,AlmacenAtiende,CodigoProducto,Descripcion,NombreModelo,NombreMarca,Cant");
            Tabla("DTNotaSalida", "CodigoMovimiento,TipoMovimiento,CodigoAlmacen,FechaOperacion,FechaRegistro,EstadoMovimiento,Guia,Observacion,NombreAlmacen,DocRef,Cantidad,CantidadRetornada,PVenta,CodigoProducto,Descripcion,NombreModelo,NombreMarca,Responsable,DescripcionCausa,DestOri,Pedido,Presentacion,Proveedor,NombreLote");
            Tabla("DTOperaciones", "Concepto,Tipo,Monto,TipoOperacion,FormaPago,FechaOperacion,FechaRegistro,Estado,*Logo");
            Tabla("DTReportDeudores", "IdCliente,Cliente,Direccion,Telefono,Documento,Email,Contacto,Ventas,Pagos,Saldo");
        }
    }

    public class DSProyectos : DataSetReporte
    {
        public DSProyectos() : base("DSProyectos")
        {
            Tabla("DTDetaFichaGasto", "Item,TipoGasto,TipoOperacion,Detalle,CodProyecto,Proveedor,Factura,Fecha,Monto");
            // This table has the same name as a table in DSImpresion but a different column list.
            // The two never clash because each lives in its own DataSet, so a report must be fed
            // the set whose columns it expects.
            Tabla("DTEgresos", "Codigo,Concepto,Tipo,Monto,Operacion,Fecha,Caja");
            Tabla("DTFichaGasto", "CodFichaGasto,Monto,Devolucion,FechaEmision,Responsable,Observacion,EstadoEnvio,TotalGastos");
            Tabla("DTHonorarios", "Personal,Cargo,Unidad,Cant,Monto,CantExtra,MontoExtra,SubTotal,Total,Pagado");
            Tabla("DTProyectos", "Codigo,Proyecto,Referencial,Estado,EstadoPago,Supervisor,Ejecutor,Inicio,Fin,Mes,Ingresos,Egresos,GastoFact");
        }
    }

    public class DSRepGestion : DataSetReporte
    {
        public DSRepGestion() : base("DSRepGestion")
        {
            // Gives 47 columns: IdGraduacion, Fecha and Logo; then Campo3 through Campo40, which
            // is 38 generated names; then the six Trans* columns. Numbering starts at 3, so Campo3
            // is the fourth position in a Rows.Add call.
            Tabla("DTGraduacion", "IdGraduacion,Fecha,*Logo," + Campos("Campo", 3, 40) + ",TransEsfericoOD,TransEsfericoOI,TransCilindroOD,TransCilindroOI,TransEjeOD,TransEjeOI");
            Tabla("DTPagosCliente", "Codigo,Fecha,Documento,Monto,Detalle,Registro,Usuario,Cliente,Direccion,Ruc,IdCliente");
            // DTRecibo holds only the twelve generic text columns Campo0 to Campo11.
            // DTRepVentUtilDeta, next, has thirteen: Campo0 to Campo12.
            Tabla("DTRecibo", Campos("Campo", 0, 11));
            Tabla("DTRepVentUtilDeta", Campos("Campo", 0, 12));
            Tabla("DTVentUtilConsol", "Codigo,Vendedor,Cliente,Documento,TotalCompra,TotalVenta,Utilidad,EstadoPago,Almacen,Fecha,Registro,Usuario");
        }
    }

    public class DSReport : DataSetReporte
    {
        public DSReport() : base("DSReport")
        {
            Tabla("DTDeudasSinFraccDeta", "IdCliente,Cliente,Direccion,Telefono,Documento,FechaOperacion,Comprobante,FechaVencimiento,Moneda,Observacion,Total,Pagado,Saldo");
            Tabla("DTProdMov", "CodigoMovimiento,Fecha,Detalle,CantEntra,PrecioEntra,TotalEntra,NombreMarca,NombreModelo,Descripcion,CodigoProducto,Familia,Linea,Categoria");
            Tabla("DTProdRepetidos", "CodigoProducto,Descripcion,NombreMarca,NombreModelo,Rep");
            Tabla("DTRepComparaPI", "CodigoProducto,Descripcion,NombreMarca,NombreModelo,Entradas,Salidas,Diferencia,Stock");
            Tabla("DTRepInv", "CodigoProducto,Descripcion,NombreMarca,NombreModelo,Stock,IdInventario,StockActual,StockRegularizado,NombreUsuario,FechaInicio,FechaFin");
            // Logo sits mid-list here, in sixth position, as it does in DTReportStockProd
            // (eleventh), DTReportVentas (eighth) and DTReportVentasDetProd (tenth). Positional
            // rows must pass the image bytes in exactly that slot.
            Tabla("DTReportProdVendConsol", "CodigoProducto,NombreMarca,NombreModelo,Descripcion,NombreCategoria,*Logo,Cant,Familia,Linea,Categoria");
            // Dato is the only object-typed column across these sets, so it keeps whatever value
            // the caller adds instead of being held as a string.
            Tabla("DTReportProductos", "CodigoProducto,NombreMarca,NombreModelo,Descripcion,?Dato,Cant,PVentaRef,PVenta,Extra,Familia,Linea,Categoria");
            Tabla("DTReportStockProd", "Codigo,Descripcion,PVenta,Marca,Modelo,Familia,Linea,Categoria,Presentacion,Stock,*Logo,Estado,PCompra,SubCodigo,NombreMaterial");
            Tabla("DTReportVentas", "EstadoEntrega,TipoPago,Cliente,Comprobante,Nro,Total,FechaOperacion,*Logo,Pagado,Saldo,EstadoPago,Serie,Ruc");
            Tabla("DTReportVentasDetProd", "Condicion,Cliente,Documento,Descripcion,Cantidad,PVenta,Importe,Fecha,EstadoPago,*Logo,PVentaRef,Registro,Observa");
        }
    }

    public class DSReportes : DataSetReporte
    {
        public DSReportes() : base("DSReportes")
        {
            Tabla("DTRepLetrasCambio", "IdLetra,CodVta,Documento,NroLetra,Total,Cliente,Referencia,Vencimiento");
            Tabla("DTRepVtasValorizado", "SubCodigo,CodigoProducto,NombreModelo,Descripcion,NombreLinea,PVentaRef,Cantidad,PVentaFinal,Cliente,NombreAlmacen,Departamento,Email,Tipo,Promocion,Direccion,Familia,Documento,Factura,Fecha,Observa,NombreDistrito");
            Tabla("DTTransferencias", "SubCodigo,CodigoProducto,NombreModelo,Descripcion,NombreLinea,Origen,Destino,Cantidad,FechaOperacion,Familia");
        }
    }

    public class DSTesoreria : DataSetReporte
    {
        public DSTesoreria() : base("DSTesoreria")
        {
            Tabla("DTECCaja", "Codigo,Concepto,Tipo,Monto,TipoOperacion,OrigenDestino,Fecha,Registro,Saldo");
            Tabla("DTECCliente", "Fecha,Operacion,Detalle,Monto,Pago,Saldo,Codigo,*Logo");
            Tabla("DTECDeudor", "Id,Concepto,Tipo,Monto,FormaPago,Fecha,Registro,Caja,Saldo");
        }
    }
}
