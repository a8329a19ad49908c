namespace WELTELIO.ChinaUnicomInventory.Service
{
    using System;
    using System.Net;
    using System.Text;
    using Com.Utilities.Exceptions;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    public enum UserStatus
    {
        Normal = 0,
        Expired = 1
    }

    /// <summary>
    /// The signed-in account, as the account service at Config.serviceUrl tells it.
    /// </summary>
    public static class UserService
    {
        public static string UserName { get; private set; }

        /// <summary>
        /// 1 is a VIP user, any other value a trial user.
        /// </summary>
        public static int UserTypeID { get; private set; }

        public static DateTime ExpiryTime { get; private set; }

        /// <summary>
        /// An int of the enum UserStatus.
        /// </summary>
        public static int UserStatus { get; private set; }

        public static string AccessToken { get; private set; }

        /// <summary>
        /// Signs in; a refusal is a MsgException with the service's message.
        /// </summary>
        public static void Login(string userName, string password)
        {
            JObject result = Post("/api/login", new { userName, password });
            AccessToken = (string)result["accessToken"];
            UserName = (string)result["userName"];
            UserTypeID = (int)result["userTypeID"];
            ExpiryTime = (DateTime)result["expiryTime"];
            UserStatus = (int)result["userStatus"];
        }

        public static void ChangePassword(string oldPassword, string newPassword)
        {
            Post("/api/changePassword", new { accessToken = AccessToken, oldPassword, newPassword });
        }

        private static JObject Post(string path, object body)
        {
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                JObject result = JObject.Parse(client.UploadString(Config.serviceUrl + path, JsonConvert.SerializeObject(body)));
                if (!(bool)result["success"])
                {
                    throw new MsgException((string)result["message"]);
                }
                return result;
            }
        }
    }
}
