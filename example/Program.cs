/*
 * Prints the SQL Server schema script for the context's model, adds entity graphs to a context
 * that is never saved and prints the validation errors EF reports, then merges an edited account
 * into the first with ErekaObject.SideBySide2Objects. SqlServerStandIn supplies the manifest
 * token, so the script and validation need no running server. Because nothing is saved or
 * detached, each Print call sees every entity added so far.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Belvanor.Data;
using Belvanor.Domain;
using Belvanor.Domain.Accounts;
using PELRILOR.Util;

namespace Belvanor.Example
{
    /// <summary>
    /// Shows the library's jobs: the schema, validation and copying edited values.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            // EF6 takes a code-based configuration only before it first loads one, so this must
            // run ahead of creating the context.
            DbConfiguration.SetConfiguration(new SqlServerStandIn());
            using (var context = new BelvanorObjectContext("Server=localhost;Database=Belvanor;Integrated Security=True"))
            {
                Console.WriteLine(((IObjectContextAdapter)context).ObjectContext.CreateDatabaseScript());

                var account = new Account { UserName = "an", FullName = "An", Password = new byte[] { 1 }, PasswordIV = new byte[] { 2 }, PasswordKey = new byte[] { 3 }, PasswordLength = 8, Active = true };
                account.AccountRoles.Add(new AccountRole { Account = account, Role = new Role { RoleName = "Editor", Published = true } });
                var poster = new Poster { Title = "Hello", Brief = "First post", Full = "The first post.", Account = account };
                poster.PosterCatalogs.Add(new PosterCatalog { Poster = poster, Catalog = new Catalog { Name = "News" } });
                poster.Avatars.Add(new Avatar { Poster = poster, MimeType = "image/png", IsMain = true });
                poster.Comments.Add(new Comment { Poster = poster, Fullname = "Binh", Full = "Nice." });
                // Adding the poster also adds what it reaches through its navigation properties,
                // so the account, role, catalog, avatar and comment are validated too.
                context.Set<Poster>().Add(poster);
                Print("Complete content", context);

                // This account lacks UserName, and its count also includes any errors from the
                // earlier graph, which is still in the Added state.
                context.Set<Account>().Add(new Account { Password = new byte[] { 1 }, PasswordIV = new byte[] { 2 }, PasswordKey = new byte[] { 3 } });
                Print("Account with no user name", context);

                var edited = new Account { ID = 99, FullName = "An Nguyen", Phone = "0912345678", Active = false };
                // The merge keeps account's ID, and keeps its user name because edited.UserName is
                // null, while FullName, Phone and Active take the edited values.
                ErekaObject.SideBySide2Objects(account, edited);
                Console.WriteLine("Copied account: ID {0}, {1} ({2}), phone {3}, active {4}", account.ID, account.FullName, account.UserName, account.Phone, account.Active);
            }
        }

        private static void Print(string title, DbContext context)
        {
            Console.WriteLine(title + ":");
            int count = 0;
            foreach (var result in context.GetValidationErrors())
            {
                foreach (var error in result.ValidationErrors)
                {
                    Console.WriteLine("  {0}.{1}: {2}", result.Entry.Entity.GetType().Name, error.PropertyName, error.ErrorMessage);
                    count++;
                }
            }
            Console.WriteLine("  {0} errors", count);
        }
    }
}
