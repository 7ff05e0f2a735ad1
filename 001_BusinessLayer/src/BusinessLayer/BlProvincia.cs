/*
 * Loads the provinces of one department through a stored procedure, using only IdDepartamento,
 * which must be set first. ToString returns NombreProvincia, so an instance shows as its name, or
 * as null if the name was never set.
 */
using System.Data;
using DataLayer;

namespace BusinessLayer;

public class BlProvincia
{
    public int IdDepartamento { get; set; } 
        
    public int IdProvincia { get; set; } 
        
    public string MessageErrorConnection => AccesoDatos.MensajeErrorConectionGeneral;
        
    public string NombreProvincia { get; set; } 
        
    public BlProvincia()
    {
    }

    public DataTable getProvinciasPorDepa()
    {
        AccesoDatos accesoDatos = new AccesoDatos();
        var myArray = new object[]{IdDepartamento};
        DataTable dataTable = accesoDatos.ExecuteQueryData("spGetProvinciasPorDepa",myArray);
        return dataTable;
    }
        
    public override string ToString()
    {
        return this.NombreProvincia;
    }
}
