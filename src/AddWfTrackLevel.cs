/*
 * EF Core migration for the WfTracks table: Up renames EventSource to SequenceNo and adds a
 * required integer Level column, and Down undoes both steps in reverse order.
 */
using DAL.Workflow.ApplicationContext;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Workflow.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(WorkflowContext))]
    [Migration("20230123111623_AddWfTrackLevel")]
    public partial class AddWfTrackLevel : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A rename keeps the column's existing values, which now appear under SequenceNo.
            migrationBuilder.RenameColumn(
                name: "EventSource",
                table: "WfTracks",
                newName: "SequenceNo");

            // Because the column is non-nullable, existing rows are filled with the default value
            // 0.
            migrationBuilder.AddColumn<int>(
                name: "Level",
                table: "WfTracks",
                type: "int",
                unicode: false,
                maxLength: 10,
                nullable: false,
                defaultValue: 0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping Level discards its stored values.
            migrationBuilder.DropColumn(
                name: "Level",
                table: "WfTracks");

            // Renaming back restores the name EventSource.
            migrationBuilder.RenameColumn(
                name: "SequenceNo",
                table: "WfTracks",
                newName: "EventSource");
        }
    }
}
