/*
 * Sends WhatsApp messages through the WhatsAppRest library after checking message credits, and
 * writes an audit row for each send. cantWhatsApp reads the credit counters, decides whether the
 * regular pool or the additional pool pays, and leaves that choice in the static fields
 * vCreditoAdicional, vFechaAdicional and vFechasAdicionales. The send methods then pass those
 * fields to auditoria, so cantWhatsApp must run just before the send and audit of the same batch.
 * The fields are static, so every caller shares them. Phone numbers pass through
 * obtenerTelefonosPais to gain the country prefix. A second class copies a list of objects into a
 * DataTable by reflection.
 */
using BusinessLayer;
using DevComponents.DotNetBar;
using Ralnevex.UtilForm;
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace Ralnevex.ClassLib
{
    public class ClassWhatsApp
    {
        /// <summary>
        /// True when regular credits are used up and an additional pool still has unused credits.
        /// Set by cantWhatsApp and read by the send methods for the audit row.
        /// </summary>
        private static bool vCreditoAdicional { get; set; }
        /// <summary>
        /// Date of the additional credit row that pays for a message, or DateTime.Now when the
        /// regular pool pays.
        /// </summary>
        private static DateTime vFechaAdicional { get; set; }
        /// <summary>
        /// Pairs of [date string, "true"/"false"], one per recipient, filled only when a bulk batch
        /// spans both pools. Otherwise it is empty, and the send methods fall back to the two
        /// scalar fields.
        /// </summary>
        private static string[][] vFechasAdicionales { get; set; }

        /// <summary>
        /// Creates a message record for the server date when GetWhatsApp returns no rows for it.
        /// </summary>
        public static void validarRegistroWhatsApp()
        {
            BlMensaje blMensaje = new BlMensaje();
            DataTable dtMensaje = blMensaje.GetWhatsApp(BlConfiguracion.FECHA_SERVIDOR);

            if (dtMensaje.Rows.Count == 0)
            {
                blMensaje.AddWhatsApp();
            }
        }

        /// <summary>
        /// Runs only when the user confirms the prompt. The recipient is TELEFONO_BOLSA as
        /// configured, without the country prefix that obtenerTelefonosPais adds elsewhere.
        /// </summary>
        private static void enviarMensajePorCreditos()
        {
            if (MensajesBox.MensajeConfirmacion("Estimado cliente se agotaron sus créditos, si desea seguir usando esta herramienta de comunicación por favor contratar aqui una bolsa de mensajes"))
            {
                WhatsAppRest.Entidades.DTOWhatsApp dtoWhatsApp = new WhatsAppRest.Entidades.DTOWhatsApp
                {
                    secret = BlConfiguracion.API_KEY_WHATSAPP,
                    account = BlConfiguracion.ID_WHATSAPP,
                    recipient = BlConfiguracion.TELEFONO_BOLSA,
                    type = WhatsAppRest.Entidades.EType.PHONE,
                    message = "Contratar bolsa de mensajes.",
                    sendSingle = true,
                };

                // .Result blocks the calling thread until the REST call finishes.
                WhatsAppRest.Entidades.DTOWhatsApp dtoResultado = WhatsAppRest.Metodos.WhatsAppSingleChat.Execute(dtoWhatsApp, "").Result;

                if (dtoResultado.body_statusCode == 200)
                {
                    MensajesBox.MensajeInformation("Mensaje enviado con éxito\nPronto nos comunicaremos contigo");
                }
                else
                {
                    MensajesBox.MensajeError("Error: " + dtoResultado.body_message);
                }
            }
        }

        /// <summary>
        /// Returns true only when enough credit exists for cant messages; on false it may first
        /// offer a credit purchase. Example: creditos 100, contador 98, credito_adicionales 50,
        /// contador_adicionales 10, bulk with cant 5. vCreditoAdicional is false, vContador is 2
        /// and vCreditos is 42. Since 5 &gt; 2 and 5 &lt;= 42, recipients 0-1 are charged to the
        /// regular pool and recipients 2-4 to the first additional row with room.
        /// </summary>
        private static bool cantWhatsApp(bool bulk, int cant = 1)
        {
            // Reset on every call so a split from an earlier batch cannot reach this batch's audit
            // rows; the senders test Length != 0.
            vFechasAdicionales = new string[0][];
            bool valida = false;
            int creditos = 0;
            int contador = 0;
            int creditos_adicionales = 0;
            int contador_adicionales = 0;
            int vContador = 0;
            int vCreditos = 0;

            BlAuditoriaWhatsApp blAuditoriaWhatsApp = new BlAuditoriaWhatsApp();
            DataTable dtAuditoriaWhatsApp = blAuditoriaWhatsApp.GetContWhatsApp();

            // With no counter row the method returns false without any prompt.
            // IngresarcantWhatsApp creates that row.
            if (dtAuditoriaWhatsApp.Rows.Count != 0)
            {
                creditos = Convert.ToInt32(dtAuditoriaWhatsApp.Rows[0]["creditos"]);
                contador = Convert.ToInt32(dtAuditoriaWhatsApp.Rows[0]["contador"]);
                creditos_adicionales = Convert.ToInt32(dtAuditoriaWhatsApp.Rows[0]["credito_adicionales"]);
                contador_adicionales = Convert.ToInt32(dtAuditoriaWhatsApp.Rows[0]["contador_adicionales"]);
                // Example: creditos 100 and contador 100 with credito_adicionales 50 and
                // contador_adicionales 10 gives true. When credito_adicionales is 0 the result is
                // false whatever the counters hold.
                vCreditoAdicional = (creditos - contador <= 0) && (creditos_adicionales == 0 ? false : contador_adicionales < creditos_adicionales);

                if (bulk == false)
                {
                    // Both pools are exhausted, so the purchase offer is shown and valida stays
                    // false.
                    if (contador >= creditos && vCreditoAdicional == false)
                    {
                        enviarMensajePorCreditos();
                    }
                    else
                    {
                        if (vCreditoAdicional)
                        {
                            // The first row returned that still has unused additional credits
                            // supplies the date that marks which pool paid in the audit row.
                            DataTable dtWhatsApp = blAuditoriaWhatsApp.GetAllContWhatsApp();
                            for (int i = 0; i < dtWhatsApp.Rows.Count; i++)
                            {
                                if (Convert.ToInt32(dtWhatsApp.Rows[i]["contador_adicionales"]) < Convert.ToInt32(dtWhatsApp.Rows[i]["credito_adicionales"]))
                                {
                                    vFechaAdicional = Convert.ToDateTime(dtWhatsApp.Rows[i]["fecha"]);
                                    break;
                                }
                            }
                        }
                        else
                        {
                            vFechaAdicional = DateTime.Now;
                        }
                        valida = true;
                    }
                }
                else
                {
                    if (contador >= creditos && vCreditoAdicional == false)
                    {
                        enviarMensajePorCreditos();
                    }
                    else
                    {
                        // vContador is the credit left in the pool that pays now; vCreditos is the
                        // credit left across both pools.
                        vContador = vCreditoAdicional ? (creditos_adicionales - contador_adicionales) : (creditos - contador);
                        vCreditos = (creditos_adicionales - contador_adicionales) + (creditos - contador);
                        // A batch that fits in the current pool takes the else branch, and one
                        // date covers every recipient.
                        if (cant > vContador)
                        {
                            if (cant > vCreditos)
                            {
                                enviarMensajePorCreditos();
                            }
                            else
                            {
                                vFechasAdicionales = new string[cant][];
                                for (int i = 0; i < cant; i++)
                                {
                                    vFechasAdicionales[i] = new string[2];
                                    // The first creditos - contador recipients go to the regular
                                    // pool. When vCreditoAdicional is true, that difference is
                                    // zero or less, so every entry goes to the additional pool.
                                    if (i < (creditos - contador))
                                    {
                                        vFechasAdicionales[i][0] = DateTime.Now.ToString();
                                        vFechasAdicionales[i][1] = "false";
                                    }
                                    else
                                    {
                                        // Queried again for each recipient. Nothing here changes
                                        // the counters, so each of these recipients gets the date
                                        // of the same first row with room.
                                        DataTable dtWhatsApp = blAuditoriaWhatsApp.GetAllContWhatsApp();
                                        for (int j = 0; j < dtWhatsApp.Rows.Count; j++)
                                        {
                                            if (Convert.ToInt32(dtWhatsApp.Rows[j]["contador_adicionales"]) < Convert.ToInt32(dtWhatsApp.Rows[j]["credito_adicionales"]))
                                            {
                                                vFechasAdicionales[i][0] = Convert.ToDateTime(dtWhatsApp.Rows[j]["fecha"]).ToString();
                                                vFechasAdicionales[i][1] = "true";
                                                break;
                                            }
                                        }
                                    }
                                }
                                valida = true;
                            }
                        }
                        else
                        {
                            if (vCreditoAdicional)
                            {
                                DataTable dtWhatsApp = blAuditoriaWhatsApp.GetAllContWhatsApp();
                                for (int i = 0; i < dtWhatsApp.Rows.Count; i++)
                                {
                                    if (Convert.ToInt32(dtWhatsApp.Rows[i]["contador_adicionales"]) < Convert.ToInt32(dtWhatsApp.Rows[i]["credito_adicionales"]))
                                    {
                                        vFechaAdicional = Convert.ToDateTime(dtWhatsApp.Rows[i]["fecha"]);
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                vFechaAdicional = DateTime.Now;
                            }
                            valida = true;
                        }
                    }
                }
            }

            return valida;
        }

        /// <summary>
        /// Makes sure the counter row exists before any credit check. Returns false only when the
        /// insert returns 0.
        /// </summary>
        public static bool IngresarcantWhatsApp()
        {
            bool valida = true;
            BlAuditoriaWhatsApp blAuditoriaWhatsApp = new BlAuditoriaWhatsApp();
            DataTable dtAuditoriaWhatsApp = blAuditoriaWhatsApp.GetContWhatsApp();
            if (dtAuditoriaWhatsApp.Rows.Count == 0)
            {
                if (blAuditoriaWhatsApp.spAddContWhatsApp() == 0)
                {
                    MensajesBox.MensajeError("Error crédito WhatsApp");
                    valida = false;
                }
            }
            return valida;
        }

        /// <summary>
        /// Returns true only for HTTP 200. Once the credit check passes, an audit row is written
        /// for success and for failure. Any exception is swallowed and gives false, with no audit
        /// row if it is thrown before auditoria.
        /// </summary>
        public static bool sendSingle(string telefono, string mensaje, int id_cliente, string tipo, int idTipo, string codigoVenta, WhatsAppRest.Entidades.EType eType = WhatsAppRest.Entidades.EType.PHONE)
        {
            bool valida = false;

            try
            {
                if (cantWhatsApp(false))
                {
                    WhatsAppRest.Entidades.DTOWhatsApp dtoWhatsApp = new WhatsAppRest.Entidades.DTOWhatsApp
                    {
                        secret = BlConfiguracion.API_KEY_WHATSAPP,
                        account = BlConfiguracion.ID_WHATSAPP,
                        recipient = obtenerTelefonosPais(telefono),
                        type = eType,
                        message = mensaje,
                        sendSingle= true
                    };

                    WhatsAppRest.Entidades.DTOWhatsApp dtoResultado = WhatsAppRest.Metodos.WhatsAppSingleChat.Execute(dtoWhatsApp, "").Result;

                    if (dtoResultado.body_statusCode == 200)
                    {
                        MensajesBox.MensajeInformation("Mensaje enviado correctamente.");
                        valida = true;
                    }
                    else
                    {
                        MensajesBox.MensajeError("Error: " + dtoResultado.body_message);
                    }
                    // Uses the pool choice that cantWhatsApp stored at the credit check above.
                    auditoria(dtoResultado.body_statusCode, tipo, mensaje, vCreditoAdicional, vFechaAdicional, idTipo, id_cliente, codigoVenta);
                }
            }
            catch (Exception)
            {

            }

            return valida;
        }

        /// <summary>
        /// With an empty listItem, one bulk request goes to every comma-separated number and one
        /// audit row is written per number. datosCliente must then have a row per number, with the
        /// client id at index 5 and the sale code at index 8. With items, one request is sent per
        /// item to the same telefono and the loop stops at the first failure.
        /// </summary>
        public static bool sendBulk(string telefono, string mensaje, List<BlItem> listItem, string tipo, int idTipo, string[][] datosCliente, WhatsAppRest.Entidades.EType eType = WhatsAppRest.Entidades.EType.PHONE)
        {
            bool valida = false;

            if (listItem.Count == 0)
            {
                // The number of comma-separated entries is what the credit check charges: "a,b,c"
                // counts as 3.
                string[] telefonos = telefono.Split(',');
                int longTel = telefonos.Length;
                if (cantWhatsApp(true, longTel))
                {
                    WhatsAppRest.Entidades.DTOWhatsApp dtoWhatsApp = new WhatsAppRest.Entidades.DTOWhatsApp
                    {
                        secret = BlConfiguracion.API_KEY_WHATSAPP,
                        account = BlConfiguracion.ID_WHATSAPP,
                        recipient = obtenerTelefonosPais(telefono),
                        campaign = "Bulk",
                        type = eType,
                        message = mensaje,
                        sendSingle = false
                    };

                    WhatsAppRest.Entidades.DTOWhatsApp dtoResultado = WhatsAppRest.Metodos.WhatsAppBulkChat.Execute(dtoWhatsApp, "").Result;

                    if (dtoResultado.body_statusCode == 200)
                    {
                        MensajesBox.MensajeInformation("Mensajes enviados correctamente.");
                        valida = true;
                    }
                    else
                    {
                        MensajesBox.MensajeError("Error: " + dtoResultado.body_message);
                    }

                    for (int i = 0; i < telefonos.Length; i++)
                    {
                        // When a split exists, vFechasAdicionales holds telefonos.Length entries,
                        // so index i matches the phone. Each phone is audited with the batch's
                        // status code.
                        auditoria(dtoResultado.body_statusCode, tipo, mensaje, vFechasAdicionales.Length != 0 ? Convert.ToBoolean(vFechasAdicionales[i][1].ToString()) : vCreditoAdicional, vFechasAdicionales.Length != 0 ? Convert.ToDateTime(vFechasAdicionales[i][0].ToString()) : vFechaAdicional, idTipo, Convert.ToInt32(datosCliente[i][5]), datosCliente[i][8].ToString());
                    }
                }
            }
            else
            {
                if (cantWhatsApp(true, listItem.Count))
                {
                    for (int i = 0; i < listItem.Count; i++)
                    {
                        WhatsAppRest.Entidades.DTOWhatsApp dtoWhatsApp = new WhatsAppRest.Entidades.DTOWhatsApp
                        {
                            secret = BlConfiguracion.API_KEY_WHATSAPP,
                            account = BlConfiguracion.ID_WHATSAPP,
                            recipient = obtenerTelefonosPais(telefono),
                            campaign = "Bulk",
                            type = eType,
                            message = listItem[i].Valor,
                            sendSingle = false
                        };

                        // Each item's ValorX is passed as the second argument of the call, and its
                        // Valor is the message.
                        WhatsAppRest.Entidades.DTOWhatsApp dtoResultado = WhatsAppRest.Metodos.WhatsAppBulkChat.Execute(dtoWhatsApp, listItem[i].ValorX).Result;

                        if (dtoResultado.body_statusCode == 200)
                        {
                            valida = true;
                        }
                        else
                        {
                            valida = false;
                            MensajesBox.MensajeError("Error: " + dtoResultado.body_message);
                            // Leaving here skips auditoria, so the failed item gets no audit row
                            // and later items are not sent.
                            break;
                        }

                        // Records the mensaje parameter rather than the item's text, with client 0
                        // and an empty sale code.
                        auditoria(dtoResultado.body_statusCode, tipo, mensaje, vFechasAdicionales.Length != 0 ? Convert.ToBoolean(vFechasAdicionales[i][1].ToString()) : vCreditoAdicional, vFechasAdicionales.Length != 0 ? Convert.ToDateTime(vFechasAdicionales[i][0].ToString()) : vFechaAdicional, idTipo, 0, "");
                    }
                }

                // valida is true here only when the last request returned 200, which after the
                // break means every request succeeded.
                if (valida)
                {
                    MensajesBox.MensajeInformation("Mensajes enviados correctamente.");
                }
            }

            return valida;
        }

        /// <summary>
        /// Sends one request per datosCliente row: index 0 is the phone, 1 the client name shown on
        /// failure, 4 the message, 5 the client id and 8 the sale code. Nothing is sent when
        /// listItem is not empty. Every sent row is audited with the scalar pool fields, and
        /// vFechasAdicionales is not consulted. Returns true if any row got 200.
        /// </summary>
        public static bool sendSingleMasivo(string[][] datosCliente, List<BlItem> listItem, string tipo, int idTipo, WhatsAppRest.Entidades.EType eType = WhatsAppRest.Entidades.EType.PHONE)
        {
            bool valida = false;

            string clienteModa = "";
            int longTel = datosCliente.Length;
            if (cantWhatsApp(true, longTel))
            {
                if (listItem.Count == 0)
                {
                    for (int i = 0; i < datosCliente.Length; i++)
                    {
                        WhatsAppRest.Entidades.DTOWhatsApp dtoWhatsApp = new WhatsAppRest.Entidades.DTOWhatsApp
                        {
                            secret = BlConfiguracion.API_KEY_WHATSAPP,
                            account = BlConfiguracion.ID_WHATSAPP,
                            recipient = obtenerTelefonosPais(datosCliente[i][0].ToString()),
                            campaign = "Bulk",
                            type = eType,
                            message = datosCliente[i][4].ToString(),
                            sendSingle = false
                        };

                        WhatsAppRest.Entidades.DTOWhatsApp dtoResultado = WhatsAppRest.Metodos.WhatsAppSingleChat.Execute(dtoWhatsApp, "").Result;

                        if (dtoResultado.body_statusCode == 200)
                        {
                            auditoria(dtoResultado.body_statusCode, tipo, datosCliente[i][4].ToString(), vCreditoAdicional, vFechaAdicional, idTipo, Convert.ToInt32(datosCliente[i][5]), datosCliente[i][8].ToString());
                            valida = true;
                        }
                        else
                        {
                            auditoria(dtoResultado.body_statusCode, tipo, datosCliente[i][4].ToString(), vCreditoAdicional, vFechaAdicional, idTipo, Convert.ToInt32(datosCliente[i][5]), datosCliente[i][8].ToString());
                            // Collects the names of failed clients, one per line, for a single
                            // warning after the loop.
                            clienteModa += datosCliente[i][1].ToString() + "\n";
                        }
                    }

                    // The warning wins over the success message. Success is shown only when no row
                    // failed and at least one succeeded.
                    if (!clienteModa.Equals(""))
                    {
                        MensajesBox.MensajeAdvertencia("Clientes con problemas de envio: \n" + clienteModa);
                    }
                    else
                    {
                        if (valida)
                        {
                            MensajesBox.MensajeInformation("Mensajes enviados correctamente.");
                        }
                    }
                }
            }

            return valida;
        }

        /// <summary>
        /// Writes one audit row stamped with the current time and the current user. When the insert
        /// returns 0, the error is shown in an information box.
        /// </summary>
        private static void auditoria(int estado, string tipo, string mensaje, bool credito_adicional, DateTime fecha_adicional, int idTipo, int id_cliente = 0, string codigoVenta = "")
        {
            BlAuditoriaWhatsApp blAuditoriaWhatsApp = new BlAuditoriaWhatsApp()
            {
                fecha_registro = DateTime.Now,
                id_usuario = BlConfiguracion.CIdUsuario,
                id_cliente = id_cliente,
                estado = estado,
                tipo = tipo,
                mensaje = mensaje,
                credito_adicional = credito_adicional,
                fecha_adicional = fecha_adicional,
                idTipoMensaje = idTipo,
                codigoVenta = codigoVenta
            };

            if (blAuditoriaWhatsApp.AddAuditoriaWhatsApp() == 0)
            {
                MensajesBox.MensajeInformation("Error auditoria WhatsApp");
            }
        }

        /// <summary>
        /// Changes the recipient of the caller's DTO in place to the prefixed form, then returns
        /// true only for status 200.
        /// </summary>
        public static bool validarWhatsApp(WhatsAppRest.Entidades.DTOWhatsApp dTOWhatsApp)
        {
            dTOWhatsApp.recipient = obtenerTelefonosPais(dTOWhatsApp.recipient);
            WhatsAppRest.Entidades.DTOWhatsApp dtoValidar = WhatsAppRest.Metodos.ValidateWhatsApp.Execute(dTOWhatsApp).Result;
            return dtoValidar.body_statusCode == 200;
        }

        /// <summary>
        /// Prefixes each comma-separated number with ECodigoPais and strips all spaces. With prefix
        /// P, "12 34, 567" becomes "P1234,P567". An empty input gives the prefix alone, because the
        /// split still yields one empty entry.
        /// </summary>
        private static string obtenerTelefonosPais(string telefonos)
        {
            string telefono = "";
            string[] telefonos2 = telefonos.Split(',');
            for (int i = 0; i < telefonos2.Length; i++)
            {
                telefono += (BlConfiguracion.ECodigoPais + telefonos2[i] + ",").Replace(" ", "");
            }
            // Removes the separator added after the last number.
            return telefono.TrimEnd(',').ToString();
        }
    }

    /// <summary>
    /// Builds a table schema from a type's public properties and fills it from a list.
    /// </summary>
    public class ListtoDataTableConverter
    {
        /// <summary>
        /// Adds one column per public instance property, named after the property, in the order
        /// GetProperties returns them. Columns are added without a type. Each item becomes one row,
        /// so an empty list gives columns and no rows.
        /// </summary>
        public DataTable ToDataTable<T>(List<T> items)
        {
            DataTable dataTable = new DataTable(typeof(T).Name);
            PropertyInfo[] Props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo prop in Props)
            {
                dataTable.Columns.Add(prop.Name);
            }
            foreach (T item in items)
            {
                var values = new object[Props.Length];
                for (int i = 0; i < Props.Length; i++)
                {
                    // Reads each property of the item by reflection, in the same order as the
                    // columns, so values line up with their column.
                    values[i] = Props[i].GetValue(item, null);
                }
                dataTable.Rows.Add(values);
            }
            return dataTable;
        }
    }
}
