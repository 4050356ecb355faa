namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// Defines a delegate type to handle encryption and decryption of save game data.
    /// </summary>
    public delegate byte[] BufferEncrypter(bool encrypt, byte[] data);
}
