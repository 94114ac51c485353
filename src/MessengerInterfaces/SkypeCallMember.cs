namespace MessengerInterfaces
{
    using System;

    internal sealed class SkypeCallMember
    {
        public readonly Boolean Outgoing; // если "true" - то исходящий <outgoing_call>
        public readonly String UserName; // имя ника в skype <skypename>
        public readonly String DisplayName; // имя в агенте <fullname>
        public readonly UInt32 Duration; // длительность разговора в секундах <duration>
        public readonly String MagicNumbers ; // <local_biz_id>

        private Byte[] userNameIndicator;
        private Byte[] displayNameIndicator;
        private Byte[] durationIndicator;
        private Byte[] directionIndicator;
        private Byte[] magicNumberIndicator;

        private Int32 directionOutgoing = 20;

        #region Properties
        public Boolean IsValid
        {
            get
            {
                // Validity depends only on the user name indicator. The display name, duration,
                // direction and number indicators may still be null when this returns true.
                return Object.ReferenceEquals(userNameIndicator, null) == false;
            }
        }
        #endregion
    }
}
