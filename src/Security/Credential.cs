namespace ELVELIA.Security
{
    /// <summary>
    /// The name and password a user signs in with.
    /// </summary>
    public class Credential
    {
        public string Username { get; set; }
        public string Password { get; set; }

        public Credential(string username, string password)
        {
            Username = username;
            Password = password;
        }
    }
}
