/*
 * Holds fixed English message texts for connection, login and sending outcomes as read-only static
 * strings. Nothing here fills in their placeholders.
 */
namespace EVLAVAN.HR.Email
{
   public class ErrorMessage
    {
        /// <summary>
        /// The # is a literal placeholder character kept in the text. No code here substitutes it.
        /// </summary>
        public readonly static string ConnHostNotFound = @"Could not connect to the host # because it could not be resolved";
        public readonly static string ConnectionRefused = @"The connection to # was refused";

        public readonly static string ConnectionTimeOut = @"The connection to # timed out";
        /// <summary>
        /// This text has two placeholders, #cod and #cmd. Both begin with the same # used alone
        /// elsewhere, so replacing a bare # first would also alter them.
        /// </summary>
        public readonly static string ConnUnexpectedCommandFormat = @"Unexpected server response ""#cod"" on the command ""#cmd""";

        public readonly static string AuthNoSupport = @"The server does not support the authentication scheme";
        public readonly static string AuthFail = @"Account-name or password is wrong";
        public readonly static string AuthNoSmtp = @"Mail server can't suppot the user for send mail";

        public readonly static string AuthNoPop = @"Mail server can't suppot the user for receive email";

        public readonly static string AuthNoMailbox_QQ = "Mailbox unavailable";

        public readonly static string AuthNoUser = @"User account is not exist";

        /// <summary>
        /// This is a success text, unlike the failure texts around it.
        /// </summary>
        public readonly static string Authorized = @"You are logged in";
        public readonly static string SendWithoutAuth = @"You are not currently logged in. Log in and then try again";
        public readonly static string SendBusy = @"The server is busy. Please,try again later";
        public readonly static string SendErrorMailAddress = "Error revicer email";
    }
}
