// Espacios de nombres que el programa importa y que aún no tienen clases propias.
namespace Ralnevex.Almacen { internal static class EspacioNombres { } }
namespace Ralnevex.Clientes { internal static class EspacioNombres { } }
namespace Ralnevex.Compras { internal static class EspacioNombres { } }
namespace Ralnevex.Comprobantes { internal static class EspacioNombres { } }
namespace Ralnevex.Componentes { internal static class EspacioNombres { } }
namespace Ralnevex.Configuracion { internal static class EspacioNombres { } }
namespace Ralnevex.DbSql { internal static class EspacioNombres { } }
namespace Ralnevex.Dialogos { internal static class EspacioNombres { } }
namespace Ralnevex.Finanzas { internal static class EspacioNombres { } }
namespace Ralnevex.Funciones { internal static class EspacioNombres { } }
namespace Ralnevex.Mail { internal static class EspacioNombres { } }
namespace Ralnevex.Maestros { internal static class EspacioNombres { } }
namespace Ralnevex.Mant { internal static class EspacioNombres { } }
namespace Ralnevex.Proveedor { internal static class EspacioNombres { } }
namespace Ralnevex.Proyectos { internal static class EspacioNombres { } }
namespace Ralnevex.Reportes { internal static class EspacioNombres { } }
