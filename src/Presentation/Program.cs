/*
 * Registers a PostgreSQL context with lazy loading, MediatR and AutoMapper, migrates the database
 * at startup, maps NotFoundException to 404 and serves a payment-methods route.
 */
using BadmintonSystem.Contract.Services.V1.User.Query;
using BadmintonSystem.Domain.Exceptions;
using BadmintonSystem.Persistence;
using MediatR;
using Microsoft.EntityFrameworkCore;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddDbContext<ApplicationDbContext>(options => options
    .UseLazyLoadingProxies()
    .UseNpgsql(builder.Configuration.GetConnectionString("Database")));
builder.Services.AddMediatR(config => config.RegisterServicesFromAssemblyContaining<Program>());
builder.Services.AddAutoMapper(typeof(Program));

var app = builder.Build();
using (var scope = app.Services.CreateScope())
{
    // The context is scoped, so it is resolved from a temporary scope that disposes it after
    // migrations are applied.
    scope.ServiceProvider.GetRequiredService<ApplicationDbContext>().Database.Migrate();
}

// Wrapping next() lets a NotFoundException raised downstream become a plain-text 404, while other
// exceptions propagate unchanged.
app.Use(async (context, next) =>
{
    try
    {
        await next();
    }
    catch (NotFoundException exception)
    {
        context.Response.StatusCode = StatusCodes.Status404NotFound;
        await context.Response.WriteAsync(exception.Message);
    }
});
// The guid constraint keeps non-GUID ids from matching; returning Value sends the PagedResult
// itself as JSON, not the Result wrapper.
app.MapGet("/api/v1/users/{userId:guid}/payment-methods", async (Guid userId, ISender sender) =>
    (await sender.Send(new GetPaymentMethodsByUserIdQuery(userId))).Value);

app.Run();
