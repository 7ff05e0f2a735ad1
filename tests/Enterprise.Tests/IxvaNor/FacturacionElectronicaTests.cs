using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using IxvaNor;
using IxvaNor.Anulacion;
using IxvaNor.AnulacionFactura;
using Xunit;

namespace Enterprise.Tests.IxvaNor
{
    // Against the e-invoicing stand-in (stubs/EBilling) named in App.config.
    public class FacturacionElectronicaTests
    {
        static int ultimo = (int)(DateTime.UtcNow.Ticks / TimeSpan.TicksPerMillisecond % 100000000);
        static readonly string hoy = DateTime.Today.ToString("yyyy-MM-dd");

        public FacturacionElectronicaTests() { Entorno.Preparar(); }

        static DocumentoElectronicoReceptor Cliente() => new DocumentoElectronicoReceptor
        {
            codigo_tipo_documento_identidad = "6", numero_documento = "20512345678", apellidos_y_nombres_o_razon_social = "Óptica Luna SAC",
            codigo_pais = "PE", ubigeo = "", direccion = "Av. Lima 123", correo_electronico = "", telefono = ""
        };

        /// <summary>
        /// 2 units at 50 give a base of 100. 18% of that is 18, for 118 in all; the unit price of
        /// 59 includes the tax.
        /// </summary>
        static List<DocumentoElectronicoItem> Items() => new List<DocumentoElectronicoItem> { new DocumentoElectronicoItem
        {
            codigo_interno = "P001", descripcion = "Montura", codigo_producto_sunat = "", unidad_de_medida = "NIU", cantidad = 2,
            valor_unitario = 50, codigo_tipo_precio = "01", precio_unitario = 59, codigo_tipo_afectacion_igv = "10",
            descuentos = new List<DocumentoElectronicoDescuentos>(), total_base_igv = 100, porcentaje_igv = 18,
            total_igv = 18, total_impuestos = 18, total_valor_item = 100, total_item = 118
        } };

        /// <summary>
        /// The totals must match the single item: 100 taxed, 18 tax, 118 sold.
        /// </summary>
        static DocumentoElectronicoTotal Totales() => new DocumentoElectronicoTotal
        { total_operaciones_gravadas = 100, total_igv = 18, total_impuestos = 18, total_valor = 100, subtotal_venta = 118, total_venta = 118 };

        static DocumentoElectronicoDTO Comprobante(bool factura) => new DocumentoElectronicoDTO
        {
            serie_documento = factura ? "F001" : "B001", numero_documento = Interlocked.Increment(ref ultimo).ToString(),
            fecha_de_emision = hoy, hora_de_emision = "10:30:00", codigo_tipo_operacion = "0101", codigo_tipo_documento = factura ? "01" : "03",
            codigo_tipo_moneda = "PEN", fecha_de_vencimiento = hoy, datos_del_cliente_o_receptor = Cliente(), codigo_condicion_de_pago = "01",
            cuotas = new List<DocumentoElectronicoCuotas>(), items = Items(), anticipos = new List<DocumentoElectronicoAnticipos>(),
            descuentos = new List<DocumentoElectronicoDescuentos>(), pagos = new List<DocumentoElectronicoPagos>(),
            informacion_adicional = "Información adicional|Caja: CAJA 1", totales = Totales()
        };

        static DocumentoCreditoDebitoDTO Nota(bool credito, string externalIdFactura) => new DocumentoCreditoDebitoDTO
        {
            serie_documento = "F001", numero_documento = Interlocked.Increment(ref ultimo).ToString(), fecha_de_emision = hoy,
            hora_de_emision = "11:00:00", codigo_tipo_documento = credito ? "07" : "08", codigo_tipo_nota = credito ? "01" : "02",
            motivo_o_sustento_de_nota = "Corrección", codigo_tipo_moneda = "PEN", numero_orden_de_compra = "",
            documento_afectado = new DocumentoCreditoDebitoDocumentoAfectado { external_id = externalIdFactura },
            datos_del_cliente_o_receptor = Cliente(), totales = Totales(), items = Items()
        };

        // The link the answer gives really downloads the PDF of that document.
        static async Task PdfContiene(Billing r, string texto)
        {
            Assert.StartsWith("http://127.0.0.1:8081/", r.link_pdf);
            using (var http = new HttpClient())
            {
                // ISO-8859-1 maps every byte to one character, so the binary PDF can be searched
                // as text without decoding errors.
                string pdf = Encoding.GetEncoding("ISO-8859-1").GetString(await http.GetByteArrayAsync(r.link_pdf));
                Assert.StartsWith("%PDF", pdf);
                Assert.Contains(texto, pdf);
            }
        }

        static async Task<Billing> Emitida(DocumentoElectronicoDTO dto, bool factura)
        {
            // Invoices go through GenFactura and receipts through GenBoleta.
            Billing r = await (factura ? GenFactura.Execute(dto) : GenBoleta.Execute(dto));
            Assert.True(r.statusCode == 200 && r.success, r.msg);
            // Every accepted document gets a GUID as its external id.
            Assert.True(Guid.TryParse(r.external_id, out _));
            return r;
        }

        [Fact]
        public async Task EmiteFactura()
        {
            var dto = Comprobante(true);
            Billing r = await Emitida(dto, true);

            Assert.Equal("Registrado", r.state_type_description);
            Assert.False(string.IsNullOrEmpty(r.hash));
            Assert.False(string.IsNullOrEmpty(r.img_qr));
            await PdfContiene(r, "F001-" + dto.numero_documento);
        }

        [Fact]
        public async Task EmiteBoleta()
        {
            var dto = Comprobante(false);
            await PdfContiene(await Emitida(dto, false), "B001-" + dto.numero_documento);
        }

        [Fact]
        public async Task EmiteNotaDeCredito()
        {
            Billing factura = await Emitida(Comprobante(true), true);
            var nota = Nota(true, factura.external_id);

            Billing r = await GenNotaCredito.Execute(nota);

            Assert.True(r.statusCode == 200 && r.success, r.msg);
            // The note is a document of its own, with an id different from the invoice's.
            Assert.NotEqual(factura.external_id, r.external_id);
            Assert.False(string.IsNullOrEmpty(r.hash));
            await PdfContiene(r, "F001-" + nota.numero_documento);
        }

        [Fact]
        public async Task EmiteNotaDeDebito()
        {
            Billing factura = await Emitida(Comprobante(true), true);
            var nota = Nota(false, factura.external_id);

            Billing r = await GenNotaDebito.Execute(nota);

            Assert.True(r.statusCode == 200 && r.success, r.msg);
            Assert.True(Guid.TryParse(r.external_id, out _));
            await PdfContiene(r, "F001-" + nota.numero_documento);
        }

        [Fact]
        public async Task AnulaFactura()
        {
            var dto = Comprobante(true);
            Billing factura = await Emitida(dto, true);

            Billing r = await GenAnulacionFactura.Execute(new AnulacionFacturaDTO
            {
                fecha_de_emision_de_documentos = hoy,
                documentos = new List<AnulacionFacturaDocumento> { new AnulacionFacturaDocumento { external_id = factura.external_id, motivo_anulacion = "Error en el RUC" } }
            });

            Assert.True(r.statusCode == 200 && r.success, r.msg);
            // The voiding gets its own external id, but its PDF still names the voided invoice.
            Assert.NotEqual(factura.external_id, r.external_id);
            await PdfContiene(r, "F001-" + dto.numero_documento);
        }

        [Fact]
        public async Task AnulaBoleta()
        {
            var dto = Comprobante(false);
            Billing boleta = await Emitida(dto, false);

            Billing r = await GenAnulacionBoleta.Execute(new AnulacionBoletaDTO
            {
                fecha_de_emision_de_documentos = hoy, codigo_tipo_proceso = "3",
                documentos = new List<AnulacionBoletaDocumento> { new AnulacionBoletaDocumento { external_id = boleta.external_id, motivo_anulacion = "Venta anulada" } }
            });

            Assert.True(r.statusCode == 200 && r.success, r.msg);
            await PdfContiene(r, "B001-" + dto.numero_documento);
        }

        [Fact]
        public async Task DocumentoRepetidoSeRechaza()
        {
            var dto = Comprobante(true);
            await Emitida(dto, true);

            // The same series and number are sent a second time.
            Billing r = await GenFactura.Execute(dto);

            Assert.Equal(422, r.statusCode);
            Assert.False(r.success);
            Assert.Contains("ya existe", r.msg);
        }
    }
}
