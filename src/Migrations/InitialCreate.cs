using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;

namespace ElleTec.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(elletecContext))]
    [Migration("20250901110745_InitialCreate")]
    public partial class InitialCreate : Migration
    {
        /// <summary>
        /// Creates every table of the elletecContext model, as the differ finds it against an
        /// empty database.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            using var db = new elletecContext(Config.ConnectionString);
            var model = db.GetService<IDesignTimeModel>().Model.GetRelationalModel();
            migrationBuilder.Operations.AddRange(db.GetService<IMigrationsModelDiffer>().GetDifferences(null, model));
        }
    }
}
