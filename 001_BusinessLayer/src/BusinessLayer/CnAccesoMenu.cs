/*
 * Per-user menu access flags (enabled, visible) with add, update, text search, read-by-id and
 * read-all, each opening its own AccesoDatos.
 */
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class CnAccesoMenu
    {
        public bool Habilitado{get;set;}
public int IdAccesoMenu{get;set;}
public int IdMenu{get;set;}
public int IdUsuario{get;set;}
public bool Visible{get;set;}
public string MessageErrorConnection
        {
            get { return AccesoDatos.MensajeErrorConectionGeneral; }
        }

public CnAccesoMenu(){}

/// <summary>
/// Sends Habilitado, Visible, IdMenu and IdUsuario but not IdAccesoMenu, so the row is identified
/// by menu and user.
/// </summary>
public int addAccesoMenu()
{
var objAd = new AccesoDatos();
var parametros = new object[]{Habilitado, Visible,IdMenu,IdUsuario};
return objAd.ExecuteQuery("spAddAccesoMenu", parametros);
}


public DataTable fillAccesoMenu(string textoBuscar)
{
var objAd = new AccesoDatos();
var parametros = new object[] { textoBuscar };
return objAd.ExecuteQueryData("spFillAccesoMenu", parametros);
}

/// <summary>
/// Reads by IdAccesoMenu, unlike add and update, which use the menu and user.
/// </summary>
public DataTable getAccesoMenu()
{
var objAd = new AccesoDatos();
var parametros = new object[]{IdAccesoMenu};
return objAd.ExecuteQueryData("spGetAccesoMenu", parametros);
}

public DataTable getAllAccesoMenu()
{
var objAd = new AccesoDatos();
return objAd.ExecuteQueryData("spGetAllAccesoMenu");
}


/// <summary>
/// Same four values in the same order as the add, so the menu and user pick the row whose flags
/// change.
/// </summary>
public int updateAccesoMenu()
{
var objAd = new AccesoDatos();
var parametros = new object[]{Habilitado, Visible,IdMenu,IdUsuario};
return objAd.ExecuteQuery("spUpdateAccesoMenu", parametros);
}

    }


}
