/*
 * Checks the model BelvanorObjectContext builds without a database. One test reads the generated
 * SQL Server script for the expected tables, column types and foreign keys, and the other
 * validates entities in memory. The static constructor registers SqlServerStandIn before either
 * test builds a context, because EF6 accepts a code-based configuration only before its first use.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using Belvanor.Data;
using Belvanor.Domain;
using Belvanor.Domain.Accounts;
using Xunit;

namespace Belvanor.Tests
{
    public class BelvanorObjectContextTests
    {
        static BelvanorObjectContextTests()
        {
            DbConfiguration.SetConfiguration(new SqlServerStandIn());
        }

        /// <summary>
        /// Each test gets a new context, and nothing is saved.
        /// </summary>
        private static BelvanorObjectContext NewContext()
        {
            return new BelvanorObjectContext("Server=localhost;Database=Belvanor;Integrated Security=True");
        }

        [Fact]
        public void SchemaHoldsTheMappedTablesColumnsAndKeys()
        {
            string script;
            using (var context = NewContext())
            {
                // The script is the DDL of the whole model as one string; the assertions match
                // exact fragments such as "[UserName] [nvarchar](150) not null", so they depend on
                // EF's spelling and spacing.
                script = ((IObjectContextAdapter)context).ObjectContext.CreateDatabaseScript();
            }

            // All nine tables, including the join tables Account_Role and Poster_Catalog, whose
            // foreign keys are checked below.
            foreach (var table in new[] { "Account", "Role", "Account_Role", "Poster", "Catalog", "Poster_Catalog", "Avatar", "Comment", "WebInformation" })
            {
                Assert.Contains("create table [dbo].[" + table + "] (", script);
            }
            // A length limit gives nvarchar(n) and an unlimited string gives nvarchar(max); not
            // null marks a required value, so UserName is required while FullName and Phone are
            // optional.
            Assert.Contains("[UserName] [nvarchar](150) not null", script);
            Assert.Contains("[FullName] [nvarchar](250) null", script);
            Assert.Contains("[Password] [varbinary](max) not null", script);
            Assert.Contains("[Phone] [nvarchar](max) null", script);
            Assert.Contains("[Name] [nvarchar](50) not null", script);
            Assert.Contains("[Brief] [nvarchar](500) not null", script);
            Assert.Contains("[MimeType] [nvarchar](50) null", script);
            Assert.Contains("[CommentParentId] [int] null", script);
            // CommentParentId is nullable and points back at Comment, so a comment may answer
            // another comment or stand alone.
            Assert.Contains("add constraint [Comment_CommentParent] foreign key ([CommentParentId]) references [dbo].[Comment]([ID]);", script);
            Assert.Contains("[Account_Role] add constraint [AccountRole_Account] foreign key ([AccountId])", script);
            Assert.Contains("[Account_Role] add constraint [AccountRole_Role] foreign key ([RoleId])", script);
            Assert.Contains("[Poster_Catalog] add constraint [PosterCatalog_Poster] foreign key ([PosterId])", script);
            Assert.Contains("[Poster_Catalog] add constraint [PosterCatalog_Catalog] foreign key ([CatalogId])", script);
            Assert.Contains("add constraint [Poster_Account] foreign key ([AccountId]) references [dbo].[Account]([ID]);", script);
        }

        [Fact]
        public void RefusesMissingRequiredValuesAndOverlongNames()
        {
            using (var context = NewContext())
            {
                // Lacks UserName and Password; the names are sorted below so the test does not
                // depend on the order in which EF reports them.
                var incomplete = context.Set<Account>().Add(new Account { PasswordIV = new byte[] { 2 }, PasswordKey = new byte[] { 3 } });
                // 51 characters, one over the nvarchar(50) the schema test expects for Name.
                var overlong = context.Set<Catalog>().Add(new Catalog { Name = new string('x', 51) });
                // Has every value the incomplete account lacked, so it must be valid.
                var complete = context.Set<Account>().Add(new Account { UserName = "an", Password = new byte[] { 1 }, PasswordIV = new byte[] { 2 }, PasswordKey = new byte[] { 3 } });

                var refused = context.Entry(incomplete).GetValidationResult().ValidationErrors.Select(e => e.PropertyName).OrderBy(n => n);
                Assert.Equal(new[] { "Password", "UserName" }, refused);
                Assert.Equal("Name", Assert.Single(context.Entry(overlong).GetValidationResult().ValidationErrors).PropertyName);
                Assert.True(context.Entry(complete).GetValidationResult().IsValid);
            }
        }
    }
}
