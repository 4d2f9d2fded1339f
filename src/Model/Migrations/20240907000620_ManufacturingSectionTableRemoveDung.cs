using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Model;

#nullable disable

namespace Model.Migrations
{
    [DbContext(typeof(SqlContext))]
    [Migration("20240907000620_ManufacturingSectionTableRemoveDung")]
    public partial class ManufacturingSectionTableRemoveDung : Migration
    {
    }
}
