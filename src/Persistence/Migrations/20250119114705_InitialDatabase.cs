/*
 * Entity Framework Core migration that creates a user table holding only a uuid key and a
 * payment-method table linked to it, and removes both on rollback. Up builds the referenced table
 * first, then the dependent table with its foreign key and index. Down drops them in the reverse
 * order.
 */
using BadmintonSystem.Persistence;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace BadmintonSystem.Persistence.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20250119114705_InitialDatabase")]
    public partial class InitialDatabase : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // AppUsers must exist first because the PaymentMethod foreign key references its Id
            // column.
            migrationBuilder.CreateTable(
                name: "AppUsers",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uuid", nullable: false)
                },
                constraints: table => table.PrimaryKey("PK_AppUsers", x => x.Id));

            // Name may be null but AppUserId may not, so every payment-method row belongs to
            // exactly one user.
            migrationBuilder.CreateTable(
                name: "PaymentMethod",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uuid", nullable: false),
                    Name = table.Column<string>(type: "text", nullable: true),
                    AppUserId = table.Column<Guid>(type: "uuid", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PaymentMethod", x => x.Id);
                    // With cascade, deleting a user row also deletes that user's payment-method
                    // rows.
                    table.ForeignKey(
                        name: "FK_PaymentMethod_AppUsers_AppUserId",
                        column: x => x.AppUserId,
                        principalTable: "AppUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Indexing the foreign key column lets lookups of a user's payment methods, including
            // cascade deletes, avoid scanning the whole table.
            migrationBuilder.CreateIndex(
                name: "IX_PaymentMethod_AppUserId",
                table: "PaymentMethod",
                column: "AppUserId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The dependent table goes first, because AppUsers cannot be dropped while
            // PaymentMethod's foreign key still references it.
            migrationBuilder.DropTable(name: "PaymentMethod");
            migrationBuilder.DropTable(name: "AppUsers");
        }
    }
}
