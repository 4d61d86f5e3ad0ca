/*
 * Answers permission and feature questions for one organisation by asking the client from
 * OrganisationClient.GetInstance on every call; nothing is cached. Overloads without a user pass
 * ApiClient's CurrentUser. A non-OK response becomes an empty list, so Can and CanUseFeature then
 * return false.
 */
using System.Collections.Generic;
using PelraZo.SmartBrowser.Common.Cloud.Clients;
using PelraZo.SmartBrowser.Common.Cloud.Interfaces;
using PelraZo.SmartBrowser.Common.Cloud.Misc;
namespace PelraZo.SmartBrowser.Common.Cloud.Models
{
    public class Organisation : IACLModel
    {
        /// <summary>
        /// Set when the instance is constructed, from whatever GetInstance returns at that moment.
        /// </summary>
        private OrganisationClient _client = OrganisationClient.GetInstance();
        public string _id { get; set; } = null!;
        public string name { get; set; } = null!;
        public List<string> GetPermissions(User user)
        {
            ApiResponse<List<string>> response = _client.GetPermissions(this, user);
            // Any status other than 200, including other 2xx codes, counts as having no
            // permissions.
            if (response.statusCode != System.Net.HttpStatusCode.OK)
            {
                return new();
            }
            return response.data;
        }
        public List<string> GetPermissions() {  return GetPermissions(ApiClient.GetInstance().CurrentUser); }
        public List<string> GetFeatures(User user)
        {
            ApiResponse<List<string>> response = _client.GetFeatures(this, user);
            if(response.statusCode != System.Net.HttpStatusCode.OK)
            {
                return new();
            }
            return response.data;
        }
        public List<string> GetFeatures() { return GetFeatures(ApiClient.GetInstance().CurrentUser); }
        /// <summary>
        /// Exact, case-sensitive match against the freshly fetched list.
        /// </summary>
        public bool Can(string permission) { return GetPermissions().Contains(permission); }
        public bool Can(string permission, User user) { return GetPermissions(user).Contains(permission); }
        public bool CanUseFeature(string permission) { return GetFeatures().Contains(permission); }
        public bool CanUseFeature(string permission, User user) { return GetFeatures(user).Contains(permission); }
    }
}
