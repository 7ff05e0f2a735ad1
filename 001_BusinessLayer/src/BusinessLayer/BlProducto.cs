/*
 * Wraps a product record and the stored procedures that write it, search it and report on it.
 * Almost every method opens a fresh AccesoDatos, builds a positional object array from a mix of
 * arguments and current property values, and returns a DataTable or the int from the call. Several
 * searches add a FlagLogico value derived from BlConfiguracion.GPVentaPorAlmacen.
 * RegistrarProductoLente and UpdateProductoLente run the transactional addProducto or
 * updateProducto overload and then insert each BlProductoLente, all on one AccesoDatos. They
 * confirm only when every step returned nonzero and record a coded note for MessageErrorConnection
 * otherwise. Because many queries read properties, whatever values an instance holds at call time
 * also filter the results.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class BlProducto
    {
        /// <summary>
        /// Set only by the failure paths of RegistrarProductoLente and UpdateProductoLente. It
        /// stays null until then, and the concatenation in MessageErrorConnection treats null as
        /// empty.
        /// </summary>
        private string _MensajeErrorTransaction;

        public string Caracteristicas { get; set; }

        public string CodigoFabrica { get; set; }

        public string CodigoProducto { get; set; }

        public double Comision { get; set; }

        public string Descripcion { get; set; }

        /// <summary>
        /// Backed by _EnKardex, which starts as FlagLogico.SI, so a new instance sends that value
        /// to spAddProducto unless it is changed.
        /// </summary>
        public string EnKardex
        {
            get
            {
                return _EnKardex;
            }
            set
            {
                _EnKardex = value;
            }
        }

        /// <summary>
        /// Backed by _EsLuna, which starts as FlagLogico.NO. It is sent in both the add array and
        /// the update array.
        /// </summary>
        public string EsLuna
        {
            get
            {
                return _EsLuna;
            }
            set
            {
                _EsLuna = value;
            }
        }

        public string Estado { get; set; }

        public int IdCategoria { get; set; }

        public int IdEstadoProducto { get; set; }

        public int IdMaterial { get; set; }

        public int IdModelo { get; set; }

        public int IdTalla { get; set; }

        public int IdTipoUnidadMedida { get; set; }

        public int IdUbicacion { get; set; }

        public string MessageErrorConnection { get { return AccesoDatos.MensajeErrorConectionGeneral + _MensajeErrorTransaction; } }

        public string PCategoria { get; set; }

        public string PFamilia { get; set; }

        public string PLinea { get; set; }

        public string PMarca { get; set; }

        public string PMaterial { get; set; }

        public string PModelo { get; set; }

        public string PTalla { get; set; }

        public string PUbicacion { get; set; }

        public string PUnidad { get; set; }

        public double PVenta { get; set; }

        public double PVentaAntes { get; set; }

        public double PVentaMedio { get; set; }

        public double PVentaMinimo { get; set; }

        public double Reorden { get; set; }

        public string SerieFabrica { get; set; }

        public string SubCodigo { get; set; }

        public double UltimoPCompra { get; set; }

        /// <summary>
        /// Field initializers run when the object is constructed, before any property can be read,
        /// so placing them after the properties changes nothing.
        /// </summary>
        private string _EnKardex = FlagLogico.SI;
        private string _EsLuna = FlagLogico.NO;

        /// <summary>
        /// All filters come from the arguments; none of the instance properties are sent.
        /// </summary>
        public DataTable FillProductoCSV(string codigoAlmacen, int idFamilia, int idMarca)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] myParams = { codigoAlmacen, idFamilia, idMarca };

            var result = objAd.ExecuteQueryData("spFillProductoCSV", myParams);

            return result;
        }

        public DataTable GetMantenimientoProductoOffline()
        {
            AccesoDatos objAd = new AccesoDatos();

            var result = objAd.ExecuteQueryData("spGetMantenimientoProductoOffline");

            return result;
        }

        /// <summary>
        /// Same pattern as GetMantenimientoProductoOffline: no values are sent and the whole result
        /// is returned.
        /// </summary>
        public DataTable GetMantenimientoProductoAlmacenOffline()
        {
            AccesoDatos objAd = new AccesoDatos();

            var result = objAd.ExecuteQueryData("spGetMantenimientoProductoAlmacenOffline");

            return result;
        }

        /// <summary>
        /// Updates only PVenta, keyed by CodigoProducto, on a new connection outside any
        /// transaction.
        /// </summary>
        public int SetPrecioVentaProducto()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] myParams = { CodigoProducto, PVenta };

            int result = objAd.ExecuteQuery("spSetPrecioVentaProducto", myParams);

            return result;
        }

        /// <summary>
        /// Sends UltimoPCompra to spSetPrecioCompraProducto. The method name writes compra in lower
        /// case, but the procedure name does not.
        /// </summary>
        public int SetPreciocompraProducto()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] myParams = { CodigoProducto, UltimoPCompra };

            int result = objAd.ExecuteQuery("spSetPrecioCompraProducto", myParams);

            return result;
        }


        public DataTable sp_buscar_producto(string textoBuscar)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] myParams = { textoBuscar };
            DataTable result = objAd.ExecuteQueryData("sp_buscar_producto", myParams);

            return result;
        }

        /// <summary>
        /// Looks the product up by the Descripcion property rather than by code.
        /// </summary>
        public DataTable GetProductoDescripcion()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] myParams = { Descripcion };
            DataTable result = objAd.ExecuteQueryData("spGetProductoDescripcion", myParams);

            return result;
        }

        /// <summary>
        /// Sends only SubCodigo. IsExisteProdPorSubCodigo sends the same single value to a
        /// different procedure.
        /// </summary>
        public DataTable GetProductoSubCodigo()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] myParams = { SubCodigo };
            DataTable result = objAd.ExecuteQueryData("spGetProductoSubCodigo", myParams);

            return result;
        }

        /// <summary>
        /// Opens its own connection, so this insert runs outside any transaction a caller holds.
        /// Inside a transaction, use the overload that takes an AccesoDatos.
        /// </summary>
        public int addProducto()
        {
            AccesoDatos objAd = new AccesoDatos();
            // Twenty-three values matched by position. The transactional overload repeats this
            // list, and both updateProducto methods repeat it with one extra value, so a change in
            // the procedure's parameters has to be made in all four places.
            object[] myParams = {
                                CodigoProducto,
                                SubCodigo,
                                Descripcion,
                                CodigoFabrica,
                                SerieFabrica,
                                Reorden,
                                Caracteristicas,
                                IdCategoria,
                                IdModelo,                                
                                IdEstadoProducto,
                                PVenta,
                                PVentaAntes,
                                Estado,
                                IdTipoUnidadMedida,
                                IdUbicacion,
                                IdMaterial,
                                IdTalla,
                                UltimoPCompra,
                                EnKardex,
                                PVentaMedio,
                                PVentaMinimo,
                                EsLuna,
                                Comision
                            };
            int result = objAd.ExecuteQuery("spAddProducto", myParams);

            return result;
        }

        /// <summary>
        /// Used by RegistrarProductoLente. It runs spAddProducto through ExecuteQueryTransaction on
        /// the caller's AccesoDatos, and its int result decides whether the BlProductoLente rows
        /// follow.
        /// </summary>
        public int addProducto(AccesoDatos objAd)
        {
            AccesoDatos ad = (AccesoDatos)objAd;
            object[] myParams = {
                                CodigoProducto,
                                SubCodigo,
                                Descripcion,
                                CodigoFabrica,
                                SerieFabrica,
                                Reorden,
                                Caracteristicas,
                                IdCategoria,
                                IdModelo,                                
                                IdEstadoProducto,
                                PVenta,
                                PVentaAntes,
                                Estado,
                                IdTipoUnidadMedida,
                                IdUbicacion,
                                IdMaterial,
                                IdTalla,
                                UltimoPCompra,
                                EnKardex,
                                PVentaMedio,
                                PVentaMinimo,
                                EsLuna,
                                Comision
                            };
            int result = ad.ExecuteQueryTransaction("spAddProducto", myParams);

            return result;
        }

        /// <summary>
        /// Builds a four-slot array with placeholders, then puts the FlagLogico value from
        /// BlConfiguracion.GPVentaPorAlmacen in slot 2 and pTipo in slot 3. For example, with the
        /// setting true the procedure receives Descripcion, CodigoAlmacen, FlagLogico.SI and pTipo.
        /// </summary>
        public DataTable ConsultaStock(string CodigoAlmacen, string pTipo)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] myParams = { Descripcion, CodigoAlmacen, null, null };
            myParams[2] = BlConfiguracion.GPVentaPorAlmacen ? FlagLogico.SI : FlagLogico.NO;
            myParams[3] = pTipo;
            DataTable result = objAd.ExecuteQueryData("spConsultaStock", myParams);

            return result;
        }

        public DataTable sp_listar_productos_descricpion()
        {
            AccesoDatos objAd = new AccesoDatos();
            DataTable result = objAd.ExecuteQueryData("sp_listar_productos_descricpion");

            return result;
        }

        /// <summary>
        /// Changes only the description, keyed by txtCodigoProducto. Both values come from the
        /// arguments rather than the properties.
        /// </summary>
        public int sp_modificar_descripcion_producto(string txtCodigoProducto, string txtDescricpion)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] myParams = { txtCodigoProducto, txtDescricpion };

            int result = objAd.ExecuteQuery("sp_modificar_descripcion_producto", myParams);

            return result;
        }

        /// <summary>
        /// Mixes arguments and properties. Estado, IdModelo and SerieFabrica come from this
        /// instance, so whatever those properties hold at call time also filters the search.
        /// </summary>
        public DataTable fillProducto(string textoBuscar, int TipoBuscar, string CodigoAlmacen, int idUbicacion)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] myParams = { textoBuscar, TipoBuscar, Estado, CodigoAlmacen, IdModelo, SerieFabrica, idUbicacion };
            DataTable result = objAd.ExecuteQueryData("spFillProducto", myParams);

            return result;
        }

        /// <summary>
        /// idFamilia and idLinea are arguments, while IdCategoria and IdModelo come from the
        /// properties.
        /// </summary>
        public DataTable FillProductoClasificado(int idFamilia, int idLinea)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] myParams = { idFamilia, idLinea, IdCategoria, IdModelo };
            DataTable result = objAd.ExecuteQueryData("spFillProductoClasificado", myParams);

            return result;
        }

        /// <summary>
        /// Ten slots. The first six are filled when the array is built: the three search arguments,
        /// IdMarca from its argument, then the IdModelo and IdMaterial properties. Slots 6 to 9 are
        /// set afterwards.
        /// </summary>
        public DataTable FillProductoPromocion(string textoBuscar, int TipoBuscar, string CodigoAlmacen, int IdMarca, int IdFamilia, int IdLinea)
        {
            AccesoDatos objAd = new AccesoDatos();

            object[] myParams = { 
                                    textoBuscar, 
                                    TipoBuscar, 
                                    CodigoAlmacen,
                                    IdMarca,
                                    IdModelo,
                                    IdMaterial,
                                    null, 
                                    null,
                                    null, 
                                    null 
                                };

            // Slot 6 carries the FlagLogico value derived from BlConfiguracion.GPVentaPorAlmacen.
            // It is followed by the IdFamilia and IdLinea arguments and the IdCategoria property.
            myParams[6] = BlConfiguracion.GPVentaPorAlmacen ? FlagLogico.SI : FlagLogico.NO;
            myParams[7] = IdFamilia;
            myParams[8] = IdLinea;
            myParams[9] = IdCategoria;

            DataTable result = objAd.ExecuteQueryData("spFillProductoPromocion", myParams);

            return result;
        }

        /// <summary>
        /// Slot 3 holds FlagLogico.SI or FlagLogico.NO depending on
        /// BlConfiguracion.GPVentaPorAlmacen. fillProductosForDocuments2 builds the same array and
        /// differs only in the procedure it calls.
        /// </summary>
        public DataTable fillProductosForDocuments(string TextoBuscar, int TipoBuscar, string CodigoAlmacen)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] myParams = { TextoBuscar, TipoBuscar, CodigoAlmacen, null };
            myParams[3] = BlConfiguracion.GPVentaPorAlmacen ? FlagLogico.SI : FlagLogico.NO;

            DataTable result = objAd.ExecuteQueryData("spFillProductosForDocuments", myParams);

            return result;
        }

        public DataTable fillProductosForDocuments2(string TextoBuscar, int TipoBuscar, string CodigoAlmacen)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] myParams = { TextoBuscar, TipoBuscar, CodigoAlmacen, null };
            myParams[3] = BlConfiguracion.GPVentaPorAlmacen ? FlagLogico.SI : FlagLogico.NO;

            DataTable result = objAd.ExecuteQueryData("spFillProductosForDocuments2", myParams);

            return result;
        }

        /// <summary>
        /// Unlike the two document searches above, sends no flag derived from
        /// BlConfiguracion.GPVentaPorAlmacen, only the three arguments.
        /// </summary>
        public DataTable FillProductosVentasConLotes(string TextoBuscar, int TipoBuscar, string CodigoAlmacen)
        {
            AccesoDatos objAd = new AccesoDatos();

            object[] myParams = {
                                    TextoBuscar, 
                                    TipoBuscar, 
                                    CodigoAlmacen,
                                };

            DataTable result = objAd.ExecuteQueryData("spFillProductosVentasConLotes", myParams);

            return result;
        }

        public DataTable getAllProducto()
        {
            AccesoDatos objAd = new AccesoDatos();
            DataTable result = objAd.ExecuteQueryData("spGetAllProducto");

            return result;
        }

        public DataTable GetDatosPrecios()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] myParams = { CodigoProducto };
            DataTable result = objAd.ExecuteQueryData("spGetDatosPrecios", myParams);

            return result;
        }

        public DataTable GetDescripcionProductosDistinct()
        {
            AccesoDatos objAd = new AccesoDatos();
            DataTable result = objAd.ExecuteQueryData("spGetDescripcionProductosDistinct");

            return result;
        }

        public DataTable GetMaxCodProducto()
        {
            AccesoDatos objAd = new AccesoDatos();
            DataTable result = objAd.ExecuteQueryData("spGetMaxCodProducto");

            return result;
        }

        public DataTable getProducto()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] myParams = { CodigoProducto };
            DataTable result = objAd.ExecuteQueryData("spGetProducto", myParams);

            return result;
        }

        /// <summary>
        /// Replaces a null SubCodigo or CodigoProducto with an empty string before the call, and
        /// that change stays on the instance. It sends BlConfiguracion.CCodigoAlmacen instead of
        /// taking an argument, and passes BlConfiguracion.GPVentaPorAlmacen as the bool itself,
        /// whereas ConsultaStock and the searches first turn it into a FlagLogico value.
        /// </summary>
        public DataTable GetProductoCodeBar()
        {
            if (SubCodigo == null) SubCodigo = "";
            if (CodigoProducto == null) CodigoProducto = "";
            AccesoDatos objAd = new AccesoDatos();
            object[] myParams = { CodigoProducto, SubCodigo, BlConfiguracion.CCodigoAlmacen, BlConfiguracion.GPVentaPorAlmacen };

            DataTable result = objAd.ExecuteQueryData("spGetProductoCodeBar", myParams);

            return result;
        }

        /// <summary>
        /// The only value sent is BlConfiguracion.CCodigoAlmacen; no property or argument is used.
        /// </summary>
        public DataTable GetProductosPorDebajoReorden()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] myParams = { BlConfiguracion.CCodigoAlmacen };
            DataTable result = objAd.ExecuteQueryData("spGetProductosPorDebajoReorden", myParams);

            return result;
        }

        public DataTable GetProductosRepetidos()
        {
            AccesoDatos objAd = new AccesoDatos();
            DataTable result = objAd.ExecuteQueryData("spGetProductosRepetidos");

            return result;
        }

        /// <summary>
        /// Despite the Is prefix, this returns the DataTable rather than a bool, so the caller
        /// judges the outcome from its rows.
        /// </summary>
        public DataTable IsExisteProdPorSubCodigo()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] myParams = { SubCodigo };
            DataTable result = objAd.ExecuteQueryData("spIsExisteProdPorSubCodigo", myParams);

            return result;
        }

        /// <summary>
        /// pCodAlmacen comes from the argument, while CodigoProducto, IdCategoria and IdModelo come
        /// from the properties.
        /// </summary>
        public DataTable Kardex(string pCodAlmacen)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] myParams = { CodigoProducto, pCodAlmacen, IdCategoria, IdModelo };
            DataTable result = objAd.ExecuteQueryData("spKardex", myParams);

            return result;
        }

        /// <summary>
        /// Inserts the product with addProducto(objAd), then each BlProductoLente after stamping it
        /// with this CodigoProducto, all on one AccesoDatos. The result is the last return value,
        /// or 0 on failure. For example, with two items where the second returns 0, the loop stops,
        /// the message names that item's IdLente and AbortTransaction is called for the whole
        /// batch. An empty list keeps the result of addProducto, so the product alone is confirmed.
        /// </summary>
        public int RegistrarProductoLente(List<BlProductoLente> pListaProdLente)
        {
            int result = 0;
            AccesoDatos objAd = new AccesoDatos();
            try
            {
                // Started before addProducto so that the product and its BlProductoLente rows go
                // through the same objAd.
                objAd.StartTransaccion();
                result = addProducto(objAd);
                if (result != 0)
                {
                    for (int i = 0; i < pListaProdLente.Count; i++)
                    {
                        // Each item receives the code of the product just inserted before its own
                        // insert.
                        pListaProdLente[i].CodigoProducto = CodigoProducto;
                        result = pListaProdLente[i].AddProductoLente(objAd);
                        if (result == 0)
                        {
                           _MensajeErrorTransaction = " ,Transacción #R3 : Al registrar la caracteristica de la luna " + pListaProdLente[i].IdLente;
                            break;
                        }
                    }
                }
                else
                {
                    _MensajeErrorTransaction = " ,Transacción #1 : No se pudo registrar el producto ";
                }
            }
            catch (Exception ex)
            {
                // An exception from either insert sets result to 0, so the block below aborts.
                result = 0;
                _MensajeErrorTransaction = " ,Transacción #0 : Excepción " + ex.Message;
            }

            // Placed after the try/catch so that the transaction ends on both the normal path and
            // the exception path.
            if (result != 0)
                objAd.ConfirmTransaction();
            else
                objAd.AbortTransaction();

            return result;
        }

        /// <summary>
        /// Eight slots: five filter properties, then the three arguments, with pConStock passed as
        /// given.
        /// </summary>
        public DataTable ReportProductosStock(int pIdLinea, int pIdFamilia, string pConStock)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] myParams = { 
                                    CodigoProducto,
                                    IdModelo,
                                    IdCategoria,
                                    Estado,
                                    SubCodigo,
                                    pIdLinea,
                                    pIdFamilia,
                                    pConStock 
                                };
            DataTable result = objAd.ExecuteQueryData("spReportProductosStock", myParams);

            return result;
        }

        /// <summary>
        /// Sends Reorden first, which ReportProductosVendidosConsol does not. Otherwise both send
        /// the same nine values in the same order, with Tipo placed after the two dates.
        /// </summary>
        public DataTable ReportProductosVendidos(int Tipo, DateTime FechaDesde, DateTime FechaHasta, int pIdLinea,
            int pIdFamilia, string CodigoAlmacen, int IdVendedor)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] myParams = { Reorden, IdModelo, FechaDesde, FechaHasta, Tipo, 
                                    IdCategoria, pIdLinea, pIdFamilia, CodigoAlmacen, IdVendedor};
            DataTable result = objAd.ExecuteQueryData("spReportProductosVendidos", myParams);

            return result;
        }

        public DataTable ReportProductosVendidosConsol(int Tipo, DateTime FechaDesde, DateTime FechaHasta, int pIdLinea,
            int pIdFamilia, string CodigoAlmacen, int IdVendedor)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] myParams = { IdModelo, FechaDesde, FechaHasta, Tipo, 
                                    IdCategoria, pIdLinea, pIdFamilia, CodigoAlmacen, IdVendedor};
            DataTable result = objAd.ExecuteQueryData("spReportProductosVendidosConsol", myParams);

            return result;
        }

        /// <summary>
        /// Sends six values, the filters of ReportProductosStock without CodigoProducto and
        /// SubCodigo.
        /// </summary>
        public DataTable ReportStockAllAlmacenes(int pIdLinea, int pIdFamilia, string pConStock)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] myParams = { 
                                    IdModelo,
                                    IdCategoria,
                                    Estado,
                                    pIdLinea,
                                    pIdFamilia,
                                    pConStock 
                                };
            DataTable result = objAd.ExecuteQueryData("spReportStockAllAlmacenes", myParams);

            return result;
        }

        /// <summary>
        /// The int argument fecha is separate from the two dates and goes in slot 5, just before
        /// SubCodigo.
        /// </summary>
        public DataTable RepProdPorMovimientos(DateTime FechaDesde, DateTime FechaHasta, int fecha, int pIdLinea, int pIdFamilia)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] myParams = { CodigoProducto, IdCategoria, IdModelo, FechaDesde, FechaHasta, fecha, SubCodigo, pIdLinea, pIdFamilia };
            DataTable result = objAd.ExecuteQueryData("spRepProdPorMovimientos", myParams);

            return result;
        }

        public DataTable RepProductosAgrupados(int tipo)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] myParams = { Estado, tipo };

            DataTable result = objAd.ExecuteQueryData("spRepProductosAgrupados", myParams);

            return result;
        }

        /// <summary>
        /// Sends the same Estado and tipo pair as RepProductosAgrupados, but to
        /// spRepProductosStockPorLote.
        /// </summary>
        public DataTable RepProductosStockPorLote(int tipo)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] myParams = { Estado, tipo };

            DataTable result = objAd.ExecuteQueryData("spRepProductosStockPorLote", myParams);

            return result;
        }

        /// <summary>
        /// This method and the next two send only the date range and pCodAlmacen, with no instance
        /// property.
        /// </summary>
        public DataTable RepTrasladoMerca(DateTime FechaDesde, DateTime FechaHasta, string pCodAlmacen)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] myParams = { FechaDesde, FechaHasta, pCodAlmacen };
            DataTable result = objAd.ExecuteQueryData("spRepTrasladoMerca", myParams);

            return result;
        }

        public DataTable RepVtasValorizado(DateTime FechaDesde, DateTime FechaHasta, string pCodAlmacen)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] myParams = { FechaDesde, FechaHasta, pCodAlmacen };
            DataTable result = objAd.ExecuteQueryData("spRepVtasValorizado", myParams);

            return result;
        }

        public DataTable RepVtasValorizadoLunas(DateTime FechaDesde, DateTime FechaHasta, string pCodAlmacen)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] myParams = { FechaDesde, FechaHasta, pCodAlmacen };
            DataTable result = objAd.ExecuteQueryData("spRepVtasValorizadoLunas", myParams);

            return result;
        }

        /// <summary>
        /// Transactional form used by UpdateProductoLente. Its 24-value list is the spAddProducto
        /// list with CodigoProductoAntes inserted after IdUbicacion.
        /// </summary>
        public int updateProducto(AccesoDatos objAd, string CodigoProductoAntes)
        {
            AccesoDatos ad = (AccesoDatos)objAd;
            object[] myParams = {
                                CodigoProducto,
                                SubCodigo,
                                Descripcion,
                                CodigoFabrica,
                                SerieFabrica,
                                Reorden,
                                Caracteristicas,
                                IdCategoria,
                                IdModelo,                                
                                IdEstadoProducto,
                                PVenta,
                                PVentaAntes,
                                Estado,
                                IdTipoUnidadMedida,
                                IdUbicacion,
                                CodigoProductoAntes,
                                IdMaterial,
                                IdTalla,
                                UltimoPCompra,
                                EnKardex,
                                PVentaMedio,
                                PVentaMinimo,
                                EsLuna,
                                Comision
                            };
            int result = ad.ExecuteQueryTransaction("spUpdateProducto", myParams);

            return result;
        }

        /// <summary>
        /// Same 24 values as the transactional overload, but sent on a new connection through
        /// ExecuteQuery.
        /// </summary>
        public int updateProducto(string CodigoProductoAntes)
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] myParams = {
                                CodigoProducto,
                                SubCodigo,
                                Descripcion,
                                CodigoFabrica,
                                SerieFabrica,
                                Reorden,
                                Caracteristicas,
                                IdCategoria,
                                IdModelo,                                
                                IdEstadoProducto,
                                PVenta,
                                PVentaAntes,
                                Estado,
                                IdTipoUnidadMedida,
                                IdUbicacion,
                                CodigoProductoAntes,
                                IdMaterial,
                                IdTalla,
                                UltimoPCompra,
                                EnKardex,
                                PVentaMedio,
                                PVentaMinimo,
                                EsLuna,
                                Comision
                            };
            int result = objAd.ExecuteQuery("spUpdateProducto", myParams);

            return result;
        }

        /// <summary>
        /// Same flow, messages and commit rule as RegistrarProductoLente, except that the first
        /// step is updateProducto. Each BlProductoLente is then added through AddProductoLente, not
        /// updated.
        /// </summary>
        public int UpdateProductoLente(string CodigoProductoAntes, List<BlProductoLente> pListaProdLente)
        {
            int result = 0;
            AccesoDatos objAd = new AccesoDatos();
            try
            {
                objAd.StartTransaccion();
                // A 0 here skips the loop and leads to an abort with the note for a failed update.
                result = updateProducto(objAd, CodigoProductoAntes);
                if (result != 0)
                {
                    for (int i = 0; i < pListaProdLente.Count; i++)
                    {
                        pListaProdLente[i].CodigoProducto = CodigoProducto;
                        // Items are stamped with the current CodigoProducto, not with
                        // CodigoProductoAntes.
                        result = pListaProdLente[i].AddProductoLente(objAd);
                        if (result == 0)
                        {
                            _MensajeErrorTransaction = " ,Transacción #R3 : Al registrar la caracteristica de la luna " + pListaProdLente[i].IdLente;
                            break;
                        }
                    }
                }
                else
                {
                    _MensajeErrorTransaction = " ,Transacción #1 : No se pudo actualizar el producto ";
                }
            }
            catch (Exception ex)
            {
                // Any exception in the update or the loop forces the abort below.
                result = 0;
                _MensajeErrorTransaction = " ,Transacción #0 : Excepción " + ex.Message;
            }

            if (result != 0)
                objAd.ConfirmTransaction();
            else
                objAd.AbortTransaction();

            return result;
        }

        /// <summary>
        /// Sends only IdModelo, IdCategoria, IdTipoUnidadMedida and IdMaterial, and returns the
        /// table for the caller to inspect.
        /// </summary>
        public DataTable VerificarProdIguales()
        {
            AccesoDatos objAd = new AccesoDatos();
            object[] myParams = { IdModelo, IdCategoria, IdTipoUnidadMedida, IdMaterial };
            DataTable result = objAd.ExecuteQueryData("spVerificarProdIguales", myParams);

            return result;
        }
    }
}
