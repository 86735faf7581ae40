namespace BadmintonSystem.Contract.Services.V1.Inventory.Command
{
}

namespace BadmintonSystem.Contract.Services.V1.Identity.Command
{
}
