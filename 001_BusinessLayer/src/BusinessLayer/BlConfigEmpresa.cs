/*
 * Holds one company's mail settings in properties and moves them to and from the database through
 * stored procedures. Each method opens its own AccesoDatos and passes property values in a fixed
 * order. Callers set the properties before calling update or insert. The read method uses only its
 * establishment code argument.
 */
using System.Data;
using DataLayer;

namespace BusinessLayer;

public class BlConfigEmpresa
{
    public string CorreoDestino { get; set; } 
        
    public string CorreoOrigen { get; set; } 
        
    public int IdEmpresa { get; set; }

    public string MessageErrorConnection => AccesoDatos.MensajeErrorConectionGeneral;

    public string PassCorreoOrigen { get; set; } 
        
    public int PortMail { get; set; }
        
    public string ServidorMail { get; set; } 
        
    public BlConfigEmpresa()
    {
    }

    public DataTable getCorreoConfigEmpresa(string pCodEstable)
    {
        AccesoDatos accesoDatos = new AccesoDatos();
        return accesoDatos.ExecuteQueryData("spGetCorreoConfigEmpresa", new object[] { pCodEstable });
    }
        
    public int update()
    {
        AccesoDatos accesoDatos = new AccesoDatos();
        var myArray = new object[]{IdEmpresa,CorreoOrigen,PassCorreoOrigen,CorreoDestino,ServidorMail,PortMail};
        return accesoDatos.ExecuteQuery("spUpdateConfigEmpresa", myArray);
    }
        
    /// <summary>
    /// Calls the same procedure as the parameterless overload but adds the establishment code as a
    /// seventh value after PortMail.
    /// </summary>
    public int update(string pCodEstable)
    {
        AccesoDatos accesoDatos = new AccesoDatos();
        var myArray = new object[]{IdEmpresa,CorreoOrigen,PassCorreoOrigen,CorreoDestino,ServidorMail,PortMail,pCodEstable};
        var result = accesoDatos.ExecuteQuery("spUpdateConfigEmpresa", myArray);
        return result;
    }

    public int insert(string pCodEstable)
    {
        AccesoDatos accesoDatos = new AccesoDatos();
        // Only CorreoDestino and the code are sent, so the other mail properties have no effect on
        // this call.
        var myArray = new object[]{CorreoDestino,pCodEstable};
        var result = accesoDatos.ExecuteQuery("spInsertConfigEmpresa", myArray);
        return result;
    }
}
