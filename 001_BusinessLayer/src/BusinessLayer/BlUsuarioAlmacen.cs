/*
 * Links users to warehouses: add, delete, update of a user–warehouse pair and reads of a user's
 * access and of all links. idespecialista is sent by none of these calls.
 */
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class BlUsuarioAlmacen
    {

        public string CodigoAlmacen{get;set;}
public int IdUsuario{get;set;}

public int idespecialista { get; set; }

public string MessageErrorConnection
        {
            get { return AccesoDatos.MensajeErrorConectionGeneral; }
        }

public BlUsuarioAlmacen(){}

/// <summary>
/// The caller's checkX goes as the third value after the warehouse code and the user.
/// </summary>
public int addUsuarioAlmacen(string checkX)
{
var objAd = new AccesoDatos();
var parametros = new object[]{CodigoAlmacen,IdUsuario,checkX};
return objAd.ExecuteQuery("spAddUsuarioAlmacen", parametros);
}

/// <summary>
/// The pair CodigoAlmacen and IdUsuario alone picks the link to delete.
/// </summary>
public int deleteUsuarioAlmacen()
{
var objAd = new AccesoDatos();
var parametros = new object[]{CodigoAlmacen,IdUsuario};
return objAd.ExecuteQuery("spDeleteUsuarioAlmacen", parametros);
}

public DataTable GetAccesoUserAlmacen() 
{
var objAd = new AccesoDatos();
var parametros = new object[]{IdUsuario};
return objAd.ExecuteQueryData("spGetAccesoUserAlmacen", parametros);
}

public DataTable getAllUsuarioAlmacen()
{
var objAd = new AccesoDatos();
return objAd.ExecuteQueryData("spGetAllUsuarioAlmacen");
}

/// <summary>
/// Sends the new pair followed by the old pair, so the old key picks the row while the new values
/// replace it.
/// </summary>
public int updateUsuarioAlmacen(string pCodigoAlmacenAntes, int pIdUsuarioAntes)
{
var objAd = new AccesoDatos();
var parametros = new object[] { CodigoAlmacen, IdUsuario, pCodigoAlmacenAntes, pIdUsuarioAntes };
return objAd.ExecuteQuery("spUpdateUsuarioAlmacen", parametros);
}

    }


}
