// Espacios de nombres que TelneVex importa y que aún no tienen clases propias.
namespace BusinessLayer.Entidades { internal static class EspacioNombres { } }
namespace Ralnevex.Accesorios { internal static class EspacioNombres { } }
namespace Ralnevex.ClassDownload { internal static class EspacioNombres { } }
namespace Ralnevex.ClassLib.Command { internal static class EspacioNombres { } }
namespace Ralnevex.ClassMaster { internal static class EspacioNombres { } }
namespace Ralnevex.ConDB { internal static class EspacioNombres { } }
namespace Ralnevex.PdfClass { internal static class EspacioNombres { } }
namespace Ralnevex.UtilForms { internal static class EspacioNombres { } }
namespace Ralnevex.ws { internal static class EspacioNombres { } }
namespace TelneVex.Clientes.Comandos { internal static class EspacioNombres { } }
namespace TelneVex.Dialogos { internal static class EspacioNombres { } }
namespace TelneVex.Gestion.Clientes { internal static class EspacioNombres { } }
namespace TelneVex.Inventario { internal static class EspacioNombres { } }
namespace TelneVex.Inventario.Productos { internal static class EspacioNombres { } }
namespace TelneVex.Logistica { internal static class EspacioNombres { } }
