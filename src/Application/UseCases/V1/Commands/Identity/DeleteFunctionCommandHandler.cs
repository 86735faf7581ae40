/*
 * Declares a public sealed class whose single member is an empty parameterless constructor, so it
 * cannot be subclassed and performs no work.
 */
using BadmintonSystem.Domain.Entities.IdentityServer;
using BadmintonSystem.Domain.Exceptions.IdentityException;
using BadmintonSystem.Domain.Repositories;
using MediatR;
using BadmintonSystem.Contract.Abstractions.Message;
using BadmintonSystem.Contract.Services.V1.Inventory.Command;
using AutoMapper;
using BadmintonSystem.Contract.Services.V1.Identity.Command;

namespace BadmintonSystem.Application.UseCases.V1.Commands.Identity
{
    public sealed class DeleteFunctionCommandHandler { public DeleteFunctionCommandHandler() { } }
}
