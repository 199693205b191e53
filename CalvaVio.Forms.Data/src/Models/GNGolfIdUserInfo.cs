/*
 * Builds a signed-in user's profile from a base64 token. The token decodes to UTF-8 JSON for the
 * account, whose Data value is itself a JSON string holding the username and a time-to-live. The
 * constructor sets Username and Expires from that account data. SetGNUserInfo later adds names and
 * a customer GUID from a separate profile response, and GetInitials reads those names. A token
 * that fails to decode or parse is reported through MessageHandler rather than thrown, which
 * leaves the fields null.
 */
using System;
using System.Text;
using CalvaVio.Forms.Data.Messaging;
using Newtonsoft.Json;

namespace CalvaVio.Forms.Data.Models
{
    public class GNGolfIdUserInfo
    {
        [Serializable]
        class GolfIdAccountInfo
        {
            public GolfIdUserData UserData { get; set; }

            /// <summary>
            /// Write-only. The JSON deserializer assigns the nested JSON string here, and it is
            /// parsed a second time into UserData.
            /// </summary>
            public string Data
            {
                set
                {
                    var data = JsonConvert.DeserializeObject<GolfIdUserData>(value);
                    UserData = data;
                }
            }

            public long Iat { get; set; }
            public string Iss { get; set; }
            public string Sub { get; set; }
        }

        [Serializable]
        class GolfIdUserData
        {
            public string Username { get; set; }
            public string ApplicationId { get; set; }
            public long Ttl { get; set; }
            public long At { get; set; }
        }
        #region Public Properties

        public string Username { get; private set; }
        public string FirstName { get; private set; }
        public string LastName { get; private set; }
        public string GUID { get; private set; }
        public bool IsGolfPass { get; set; }
        public DateTime Expires { get; private set; }

        public GNGolfIdUserInfo(string initialToken)
        {
            try
            {
                var golfIdAccountInfo = DeserializeString(initialToken);
                if (golfIdAccountInfo?.UserData == null)
                {
                    throw new Exception("Could not create User info with token");
                }

                if (string.IsNullOrEmpty(golfIdAccountInfo?.UserData?.Username))
                {
                    throw new Exception("Could not create User info with token");
                }

                Username = golfIdAccountInfo.UserData.Username;
                // Expiry is Iat plus Ttl, read as Unix seconds in UTC. Example: Iat 1000 and Ttl
                // 3600 give 4600 seconds after the epoch.
                var expiresSeconds = DateTimeOffset.FromUnixTimeSeconds(golfIdAccountInfo.Iat + golfIdAccountInfo.UserData.Ttl);
                Expires = expiresSeconds.DateTime;
            }
            catch (Exception e)
            {
                // Reached on bad base64, on bad JSON, or when either username check above fails.
                // Username stays null and Expires keeps its default value.
                MessageHandler.SendErrorMessage(e);
            }
        }
        #endregion

        public void SetGNUserInfo(GnUserInfo userInfo)
        {
            // Only non-empty values overwrite, so a sparse response keeps the names already set.
            if (!string.IsNullOrEmpty(userInfo.FirstName))
            {
                FirstName = userInfo.FirstName;
            }

            if (!string.IsNullOrEmpty(userInfo.LastName))
            {
                LastName = userInfo.LastName;
            }

            if (!string.IsNullOrEmpty(userInfo.CustomerGuid))
            {
                GUID = userInfo.CustomerGuid;
            }
        }

        #region Public Methods
        /// <summary>
        /// Takes the first letter of each non-blank name and upper-cases the result. Example: "abc"
        /// and "def" give "AD". With neither name set, it returns an empty string.
        /// </summary>
        public string GetInitials()
        {
            var initials = "";
            if (!string.IsNullOrWhiteSpace(FirstName))
            {
                initials += FirstName.Substring(0, 1);
            }

            if (!string.IsNullOrWhiteSpace(LastName))
            {
                initials += LastName.Substring(0, 1);
            }

            return initials.ToUpper();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Plain base64 decoding followed by JSON parsing. Invalid input throws, and the
        /// constructor catches it.
        /// </summary>
        GolfIdAccountInfo DeserializeString(string str)
        {
            var base64EncodedBytes = Convert.FromBase64String(str);
            var decodeString = Encoding.UTF8.GetString(base64EncodedBytes);
            var account = JsonConvert.DeserializeObject<GolfIdAccountInfo>(decodeString);

            return account;
        }
        #endregion
    }
}
