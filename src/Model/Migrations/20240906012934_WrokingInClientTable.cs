#pragma warning disable CS1591
#pragma warning disable 612, 618

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Model.Migrations
{
    [DbContext(typeof(Model.SqlContext))]
    [Migration("20240906012934_WrokingInClientTable")]
    public partial class WrokingInClientTable : Migration
    {
    }
}
