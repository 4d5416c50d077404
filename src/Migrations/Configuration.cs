namespace Classic.Migrations
{
    using System.Data.Entity.Migrations;
    using Classic.Models;

    /// <summary>
    /// Code-first migrations of DatabaseContext: the schema follows the model automatically.
    /// </summary>
    public sealed class Configuration : DbMigrationsConfiguration<DatabaseContext>
    {
        /// <summary>
        /// Set once the database has been brought to the model (Seed runs after every update);
        /// frm_login ends the program while it is false.
        /// </summary>
        public static bool run_splash_form;

        public Configuration()
        {
            AutomaticMigrationsEnabled = true;
            AutomaticMigrationDataLossAllowed = true;
        }

        protected override void Seed(DatabaseContext context)
        {
            run_splash_form = true;
        }
    }
}
