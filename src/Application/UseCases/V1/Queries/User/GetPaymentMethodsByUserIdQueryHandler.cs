/*
 * Answers a query for one user's payment methods. It finds the user through the database context,
 * maps that user's payment methods to response objects with AutoMapper, and wraps the whole list
 * in a single PagedResult inside a successful Result. No filtering or paging is applied when the
 * data is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using AutoMapper;
using BadmintonSystem.Contract.Abstractions.Message;
using BadmintonSystem.Contract.Abstractions.Shared;
using BadmintonSystem.Contract.Services.V1.User.Query;
using BadmintonSystem.Contract.Services.V1.User.Response;
using BadmintonSystem.Domain.Exceptions;
using BadmintonSystem.Domain.Exceptions.IdentityException;
using BadmintonSystem.Persistence;
using Microsoft.EntityFrameworkCore;

namespace BadmintonSystem.Application.UseCases.V1.Queries.User
{
    public sealed class GetPaymentMethodsByUserIdQueryHandler :
        IQueryHandler<GetPaymentMethodsByUserIdQuery, PagedResult<PaymentMethodByUserResponse>>
    {
        private ApplicationDbContext _context;
        private IMapper _mapper;
        public GetPaymentMethodsByUserIdQueryHandler(ApplicationDbContext context, IMapper mapper)
        {
            _context = context;
            _mapper = mapper;
        }

        public async Task<Result<PagedResult<PaymentMethodByUserResponse>>> Handle(GetPaymentMethodsByUserIdQuery request, CancellationToken cancellationToken)
        {
            // The lookup is synchronous, and a missing user throws AppUserNotFoundException rather
            // than returning a failed Result.
            var user = _context.AppUsers.FirstOrDefault(x => x.Id == request.UserId)
                ?? throw new AppUserNotFoundException(request.UserId);
            var paymentMethods = _mapper.Map<List<PaymentMethodByUserResponse>>(user.PaymentMethods.ToList());
            // The paging values are fixed in code rather than taken from the request. For example,
            // 25 payment methods give pageIndex 1, pageSize 10 and totalCount 25.
            var pagedResult = PagedResult<PaymentMethodByUserResponse>.Create(
                paymentMethods, pageIndex: 1, pageSize: 10, totalCount: paymentMethods.Count);

            return Result.Success(pagedResult);
        }
    }
}
