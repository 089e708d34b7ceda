namespace UMKBUtils
{
    /// <summary>
    /// Handed to Configuration.Setup and kept in Configuration.Crypto; nothing calls a member of it.
    /// </summary>
    public class BigIdCryptography
    {
    }
}
