namespace SolbeLio
{
    /// <summary>
    /// The password of every monthly memo archive. It is the program's own and never changes, so an
    /// archive written once still opens after the user changes the lock password.
    /// </summary>
    public static class Cipher
    {
        public const string PasswordKey = "SolbeLio-MemoArchive-7Q2v";
    }
}
