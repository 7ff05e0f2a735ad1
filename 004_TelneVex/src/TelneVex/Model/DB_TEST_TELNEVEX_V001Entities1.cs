/*
 * Entity Framework context that opens the connection string named "DB_TEST_TELNEVEX_V001Entities"
 * and exposes documentos rows as a queryable set.
 */
namespace TelneVex.Gestion.Model
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;

    public partial class DB_TEST_TELNEVEX_V001Entities : DbContext
    {
        public DB_TEST_TELNEVEX_V001Entities()
            : base("name=DB_TEST_TELNEVEX_V001Entities")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops Entity Framework from building the model by Code First
            // conventions.
            throw new UnintentionalCodeFirstException();
        }

        public virtual DbSet<documentos> documentos { get; set; }
    }
}
