/*
 * Hosts the app in memory through WebApplicationFactory against its configured database and checks
 * the payment-methods route. One test seeds a user with two methods and reads them back as a page;
 * the other expects 404 for an unknown id. Both tests share one factory, so each uses a fresh GUID
 * to keep its data apart.
 */
using System.Net;
using System.Net.Http.Json;
using BadmintonSystem.Contract.Abstractions.Shared;
using BadmintonSystem.Contract.Services.V1.User.Response;
using BadmintonSystem.Domain.Entities.IdentityServer;
using BadmintonSystem.Persistence;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace BadmintonSystem.Tests
{
    public class PaymentMethodsTests(WebApplicationFactory<Program> factory) : IClassFixture<WebApplicationFactory<Program>>
    {
        [Fact]
        public async Task AnswersTheUsersPaymentMethods()
        {
            var client = factory.CreateClient();
            var user = new AppUser
            {
                Id = Guid.NewGuid(),
                PaymentMethods = [new() { Id = Guid.NewGuid(), Name = "Cash" }, new() { Id = Guid.NewGuid(), Name = "Card" }]
            };
            // Seeding uses its own scope, and that context is disposed before the request, so the
            // endpoint reads saved rows, not tracked objects.
            using (var scope = factory.Services.CreateScope())
            {
                var context = scope.ServiceProvider.GetRequiredService<ApplicationDbContext>();
                context.AppUsers.Add(user);
                await context.SaveChangesAsync();
            }

            var page = await client.GetFromJsonAsync<PagedResult<PaymentMethodByUserResponse>>(
                $"/api/v1/users/{user.Id}/payment-methods");

            // Sorting the names first keeps the check independent of row order.
            Assert.Equal(["Card", "Cash"], page.Items.Select(x => x.Name).Order());
            // Expects page 1, size 10, with both seeded rows counted.
            Assert.Equal((1, 10, 2), (page.PageIndex, page.PageSize, page.TotalCount));
        }

        [Fact]
        public async Task AnswersNotFoundForAnUnknownUser()
        {
            var userId = Guid.NewGuid();

            var response = await factory.CreateClient().GetAsync($"/api/v1/users/{userId}/payment-methods");

            Assert.Equal(HttpStatusCode.NotFound, response.StatusCode);
            // Passes only if the body is the exception message, which for AppUserNotFoundException
            // contains the id.
            Assert.Contains(userId.ToString(), await response.Content.ReadAsStringAsync());
        }
    }
}
