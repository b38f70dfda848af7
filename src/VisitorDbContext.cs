/*
 * The EF Core context for areas, doors, area managers and visitor records; each set property calls
 * Set<T>() over the one model.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.Visitor.Infos;
using Zalvotia.Ics.Visitor.Records;

namespace Zalvotia.Ics.Visitor;

public class VisitorDbContext : DbContext
{
    public DbSet<VisitorArea> VisitorAreas => Set<VisitorArea>();
    public DbSet<VisitorDoor> VisitorDoors => Set<VisitorDoor>();
    public DbSet<VisitorAreaManager> VisitorAreaManagers => Set<VisitorAreaManager>();
    public DbSet<VisitorRecord> VisitorRecords => Set<VisitorRecord>();

    public VisitorDbContext(DbContextOptions<VisitorDbContext> options) : base(options)
    {
    }

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // Auto-included, so every door and manager query loads its area, which AutoMapper needs to
        // fill AreaName.
        modelBuilder.Entity<VisitorDoor>().Navigation(door => door.Area).AutoInclude();
        modelBuilder.Entity<VisitorAreaManager>().Navigation(manager => manager.Area).AutoInclude();
    }
}
