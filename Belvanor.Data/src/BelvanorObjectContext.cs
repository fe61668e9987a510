using System.Data.Entity;

namespace Belvanor.Data
{
    /// <summary>
    /// The content site's database context: builds its model from every map of this assembly.
    /// </summary>
    public class BelvanorObjectContext : DbContext
    {
        /// <summary>
        /// Opens the database that nameOrConnectionString names.
        /// </summary>
        public BelvanorObjectContext(string nameOrConnectionString)
            : base(nameOrConnectionString)
        {
        }

        /// <summary>
        /// Registers the nine maps of Belvanor.Data.Mapping.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Configurations.AddFromAssembly(typeof(BelvanorObjectContext).Assembly);
            base.OnModelCreating(modelBuilder);
        }
    }
}
