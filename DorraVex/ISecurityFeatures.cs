/*
 * Contract for storing, reading and deleting a password per username.
 */
namespace DorraVex
{
    public interface ISecurityFeatures
    {

        /// <summary>
        /// Only deletion also takes a service id and synchronizable flag.
        /// </summary>
        bool DeletePasswordForUsername(string username, string serviceId, bool synchronizable);
        bool SetPasswordForUsername(string username, string password);
        string GetPasswordForUsername(string username);
    }
}
