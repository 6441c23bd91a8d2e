using System;
using System.Security.Cryptography;

/// <summary>
/// Triple DES in CBC mode with PKCS7 padding, for the packet encoder and decoder and the hot-fix
/// file. A bad key or bad data gives null.
/// </summary>
public class DESHelper
{
    public static byte[] Des3EncodeCBC(byte[] key, byte[] iv, byte[] data)
    {
        try
        {
            using (TripleDES des = TripleDES.Create())
            {
                des.Key = key;
                return des.EncryptCbc(data, iv, PaddingMode.PKCS7);
            }
        }
        catch (Exception e)
        {
            Debuger.LogError("Des3EncodeCBC " + e.Message);
            return null;
        }
    }

    public static byte[] Des3DecodeCBC(byte[] key, byte[] iv, byte[] data)
    {
        return Des3DecodeCBC(key, iv, data, data.Length);
    }

    /// <summary>
    /// Decodes the first length bytes of data.
    /// </summary>
    public static byte[] Des3DecodeCBC(byte[] key, byte[] iv, byte[] data, int length)
    {
        try
        {
            using (TripleDES des = TripleDES.Create())
            {
                des.Key = key;
                return des.DecryptCbc(new ReadOnlySpan<byte>(data, 0, length), iv, PaddingMode.PKCS7);
            }
        }
        catch (Exception e)
        {
            Debuger.LogError("Des3DecodeCBC " + e.Message);
            return null;
        }
    }
}
