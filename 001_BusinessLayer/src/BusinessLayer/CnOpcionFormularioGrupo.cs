/*
 * Form options granted to a group (enabled, visible, privilege): add one, read all, and read by
 * IdGrupo. Unlike the other classes here, it has no MessageErrorConnection property.
 */
using System.Data;
using DataLayer;

namespace BusinessLayer
{
    public class CnOpcionFormularioGrupo
    {

        public string Habilitado{get;set;}
public int IdGrupo{get;set;}
public int IdOpcionFormulario{get;set;}
public int Privilegio{get;set;}
public string Visible{get;set;}

public CnOpcionFormularioGrupo(){}

/// <summary>
/// Sends group, option, Habilitado, Visible and Privilegio in this fixed order.
/// </summary>
public int addOpcionFormularioGrupo()
{
var objAd = new AccesoDatos();
var parametros = new object[]{IdGrupo,IdOpcionFormulario,Habilitado,Visible,Privilegio};
return objAd.ExecuteQuery("spAddOpcionFormularioGrupo", parametros);
}


public DataTable getAllOpcionFormularioGrupo()
{
var objAd = new AccesoDatos();
return objAd.ExecuteQueryData("spGetAllOpcionFormularioGrupo");
}

/// <summary>
/// Filters by IdGrupo only.
/// </summary>
public DataTable GetFormularioOpcionPorgrupo()
{
var objAd = new AccesoDatos();
var parametros = new object[]{IdGrupo}; 
return objAd.ExecuteQueryData("spGetFormularioOpcionPorgrupo", parametros);
}

    }


}
