/*
 * Controller contract that adds a logout operation to IController.
 */
namespace Milkify.Interfaces {
    using System.ServiceModel;

    public interface IAccountController : IController {
        void Logout();
    }
}
