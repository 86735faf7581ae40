/*
 * Provides an internal class with just an empty parameterless constructor, so creating it does
 * nothing and it carries no fields or command logic.
 */
using AutoMapper;
using BadmintonSystem.Contract.Abstractions.Message;
using BadmintonSystem.Contract.Abstractions.Shared;
using BadmintonSystem.Contract.Services.V1.Inventory.Command;
using BadmintonSystem.Domain.Entities.IdentityServer;
using BadmintonSystem.Domain.Repositories;
using BadmintonSystem.Contract.Services.V1.Identity.Command;

namespace BadmintonSystem.Application.UseCases.V1.Commands.Identity
{
    internal class UpdateActionCommandHandler
    {
        public UpdateActionCommandHandler()
        {

        }
    }
}
