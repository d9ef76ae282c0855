/*
 * Contract for deleting, saving and reading back the stored user account.
 */
namespace OBDEZA.MobileApps.Services.Authentication
{
    public interface IAccountRepository
    {
        void DeleteAccount();
        void Save(UserAccount userAccount);
        UserAccount GetUserAccount();
    }
}
