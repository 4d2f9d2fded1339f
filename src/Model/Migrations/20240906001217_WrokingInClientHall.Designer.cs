using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Model.Migrations
{
    [DbContext(typeof(SqlContext))]
    [Migration("20240906001217_WrokingInClientHall")]
    public partial class WrokingInClientHall : Migration
    {
    }
}
