// Stand-in for the outside asset script Md5, written from this project's calls: the lowercase hex MD5 of UTF-8 text.
using System.Security.Cryptography;
using System.Text;

public class Md5
{
	public static string Md5Sum(string text)
	{
		return System.Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(text))).ToLowerInvariant();
	}
}
