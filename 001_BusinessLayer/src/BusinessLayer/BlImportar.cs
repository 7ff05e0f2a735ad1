/*
 * Turns free-text catalogue names from an import into database ids, creating rows that do not
 * exist yet. Each Add*Import method swaps a blank name for a fixed placeholder, fills the matching
 * Bl object, runs its existence query, and returns the id found in the first row or the id
 * returned by its add method. A null query result gives 0 and stores a step message that
 * MessageErrorConnection appends to the general connection error. Line needs a family id, category
 * a line id and model a brand id, so callers must import parents first and pass their ids down.
 */
using DataLayer;
using System.Data;

namespace BusinessLayer {
    public class BlImportar {

        /// <summary>
        /// Set only when an existence check returns null and never cleared, so it keeps the last
        /// failure across later calls on the same instance.
        /// </summary>
        private string _MensajeErrorTransaction;
        public string MessageErrorConnection {
            get {
                // If no step failed, the null field concatenates as empty and the result ends with
                // a single space.
                return AccesoDatos.MensajeErrorConectionGeneral + " " + _MensajeErrorTransaction;
            }
        }

        /// <summary>
        /// Blank names from every Add*Import method collapse into this one value, so all of them
        /// share a single catalogue row per type.
        /// </summary>
        private string _CadenaVacia = "SIN ESPECIFICAR";

        /*agrego una categoria mediante una importación*/
        public int AddCategoriaImport(string categoria, int idLinea) {
            // A null argument throws here because Trim is called on it. The check trims first, so
            // "   " becomes the placeholder while "  Rojo  " stays and is trimmed to "Rojo" below.
            if (categoria.Trim() == "") { categoria = _CadenaVacia; }
            int result;

            BlCategoria obj = new BlCategoria {
                IdCategoria = 0,
                IdLinea = idLinea,
                NombreCategoria = categoria.Trim(),
                Estado = FlagEstado.Habilitado
            };

            // A null table is read as a failed query; an empty table means the category is new.
            DataTable dtExiste = obj.ExisteCategoria();
            if (dtExiste == null) {
                _MensajeErrorTransaction = " Al verificar la Categoría";
                result = 0;
            } else {
                if (dtExiste.Rows.Count == 0) {
                    // The id returned by addCategoria is used as the result as is; a 0 here yields
                    // 0 without setting any message.
                    obj.IdCategoria = obj.addCategoria();
                } else {
                    // Only the first matching row is used, and its id column is parsed through its
                    // string form.
                    obj.IdCategoria = int.Parse(dtExiste.Rows[0]["IdCategoria"].ToString());
                }
                result = obj.IdCategoria;
            }
            return result;
        }

        /*agrego una familia mediante una importación*/
        public int AddFamiliaImport(string familia) {
            if (familia.Trim() == "") { familia = _CadenaVacia; }
            int result;

            // Family has no parent id, so it can be imported first.
            BlFamilia obj = new BlFamilia {
                IdFamilia = 0,
                NombreFamilia = familia.Trim(),
                Estado = FlagEstado.Habilitado
            };

            DataTable dtExiste = obj.ExisteFamilia();
            if (dtExiste == null) {
                _MensajeErrorTransaction = " Al verificar la Familia";
                result = 0;
            } else {
                if (dtExiste.Rows.Count == 0) {
                    obj.IdFamilia = obj.addFamilia();
                } else {
                    obj.IdFamilia = int.Parse(dtExiste.Rows[0]["IdFamilia"].ToString());
                }
                result = obj.IdFamilia;
            }
            return result;
        }

        /*agrego una linea mediante una importación*/
        public int AddLineaImport(string linea, int idFamilia) {
            if (linea.Trim() == "") { linea = _CadenaVacia; }

            int result;
            // idFamilia should come from AddFamiliaImport; a 0 from a failed family step is passed
            // on unchanged.
            BlLinea obj = new BlLinea {
                IdLinea = 0,
                IdFamilia = idFamilia,
                NombreLinea = linea.Trim(),
                Estado = FlagEstado.Habilitado
            };

            DataTable dtExiste = obj.ExisteLinea();
            if (dtExiste == null) {
                _MensajeErrorTransaction = " Al verificar la Linea";
                result = 0;
            } else {
                if (dtExiste.Rows.Count == 0) {
                    obj.IdLinea = obj.AddLinea();
                } else {
                    obj.IdLinea = int.Parse(dtExiste.Rows[0]["IdLinea"].ToString());
                }
                result = obj.IdLinea;
            }
            return result;
        }

        /*agrego una marca mediante una importación*/
        public int AddMarcaImport(string marca) {
            if (marca.Trim() == "") { marca = _CadenaVacia; }
            int result;

            // Estado gets the literal "H" here, where the other types use FlagEstado.Habilitado.
            BlMarca obj = new BlMarca {
                IdMarca = 0,
                NombreMarca = marca.Trim(),
                Estado = "H"
            };

            DataTable dtExiste = obj.ExisteMarca();
            if (dtExiste == null) {
                _MensajeErrorTransaction = " Al verificar la Marca";
                result = 0;
            } else {
                if (dtExiste.Rows.Count == 0) {
                    obj.IdMarca = obj.addMarca();
                } else {
                    obj.IdMarca = int.Parse(dtExiste.Rows[0]["IdMarca"].ToString());
                }
                result = obj.IdMarca;
            }
            return result;
        }

        /*agrego un material mediante una importación*/
        public int AddMaterialImport(string material) {
            if (material.Trim() == "") { material = _CadenaVacia; }
            int result;
            // Material, talla, ubicación and unidad de medida set no Estado, so whatever their
            // classes default to is what gets saved.
            BlMaterial obj = new BlMaterial {
                IdMaterial = 0,
                NombreMaterial = material.Trim()
            };

            DataTable dtExiste = obj.ExisteMaterial();
            if (dtExiste == null) {
                _MensajeErrorTransaction = " Al verificar el material";
                result = 0;
            } else {
                if (dtExiste.Rows.Count == 0) {
                    obj.IdMaterial = obj.AddMaterial();
                } else {
                    obj.IdMaterial = int.Parse(dtExiste.Rows[0]["IdMaterial"].ToString());
                }
                result = obj.IdMaterial;
            }
            return result;
        }

        /*agrego un modelo mediante una importación*/
        public int AddModeloImport(string modelo, int idMarca) {
            if (modelo.Trim() == "") { modelo = _CadenaVacia; }
            int result;

            // idMarca should come from AddMarcaImport, so brands must be imported before models.
            BlModelo obj = new BlModelo {
                Estado = FlagEstado.Habilitado,
                IdMarca = idMarca,
                NombreModelo = modelo.Trim(),
                IdModelo = 0
            };

            DataTable dtExiste = obj.ExisteModelo();
            if (dtExiste == null) {
                _MensajeErrorTransaction = " Al verificar el Modelo";
                result = 0;
            } else {
                if (dtExiste.Rows.Count == 0) {
                    obj.IdModelo = obj.addModelo();
                } else {
                    obj.IdModelo = int.Parse(dtExiste.Rows[0]["IdModelo"].ToString());
                }
                result = obj.IdModelo;
            }
            return result;
        }

        /*agrego una talla mediante una importación*/
        public int AddTallaImport(string talla) {
            if (talla.Trim() == "") { talla = _CadenaVacia; }
            int result;
            BlTalla obj = new BlTalla {
                IdTalla = 0,
                NombreTalla = talla.Trim()
            };

            DataTable dtExiste = obj.ExisteTalla();
            if (dtExiste == null) {
                _MensajeErrorTransaction = " Al verificar la Talla";
                result = 0;
            } else {
                if (dtExiste.Rows.Count == 0) {
                    obj.IdTalla = obj.AddTalla();
                } else {
                    obj.IdTalla = int.Parse(dtExiste.Rows[0]["IdTalla"].ToString());
                }
                result = obj.IdTalla;
            }
            return result;
        }

        /*agrego una ubicación mediante una importación*/
        public int AddUbicacionImport(string ubicacion) {
            if (ubicacion.Trim() == "") { ubicacion = _CadenaVacia; }
            int result;
            BlUbicacion obj = new BlUbicacion {
                IdUbicacion = 0,
                NombreUbicacion = ubicacion.Trim()
            };

            DataTable dtExiste = obj.ExisteUbicacion();
            if (dtExiste == null) {
                _MensajeErrorTransaction = " Al verificar la Ubicación";
                result = 0;
            } else {
                if (dtExiste.Rows.Count == 0) {
                    obj.IdUbicacion = obj.addUbicacion();
                } else {
                    obj.IdUbicacion = int.Parse(dtExiste.Rows[0]["IdUbicacion"].ToString());
                }
                result = obj.IdUbicacion;
            }
            return result;
        }

        /*agrego una unidad de medida mediante una importación*/
        public int AddUnidadMedidaImport(string unidadM) {
            if (unidadM.Trim() == "") { unidadM = _CadenaVacia; }
            int result;
            // The id column read below is IdTipoUnidadMedida, not a unit-of-measure name.
            BlTipoUnidadMedida obj = new BlTipoUnidadMedida {
                IdTipoUnidadMedida = 0,
                NombreTipoUM = unidadM.Trim()
            };

            DataTable dtExiste = obj.ExisteUnidadMedida();
            if (dtExiste == null) {
                _MensajeErrorTransaction = " Al verificar la Unidad de Medida";
                result = 0;
            } else {
                if (dtExiste.Rows.Count == 0) {
                    obj.IdTipoUnidadMedida = obj.addTipoUnidadMedida();
                } else {
                    obj.IdTipoUnidadMedida = int.Parse(dtExiste.Rows[0]["IdTipoUnidadMedida"].ToString());
                }
                result = obj.IdTipoUnidadMedida;
            }
            return result;
        }


        /*agrego la Asignaciòn de Precios*/
        public int AsignarPrecios(string codProd, double pVenta, double pCompra) {
            AccesoDatos objAd = new AccesoDatos();
            // Sale price goes before purchase price, in the order spExcelSetPrecios expects. This
            // method does not check for existence and never sets the step message.
            object[] pParametros = { codProd, pVenta, pCompra };

            return objAd.ExecuteQuery("spExcelSetPrecios", pParametros);//le pasamos el procedimiento y le pasamos los parametros
        }
    }
}
