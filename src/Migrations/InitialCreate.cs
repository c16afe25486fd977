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
    }
}
