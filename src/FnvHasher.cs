/// <summary>
/// Computes a 32-bit FNV-1a hash over a string's UTF-16 chars; null returns zero.
/// </summary>
internal sealed class FnvHasher
{
	internal static uint HashString(string obj)
	{
		uint num = 0u;
		if (obj != null)
		{
			num = 2166136261u;
			for (int i = 0; i < obj.Length; i++)
			{
				num = ((uint)obj[i] ^ num) * 16777619u;
			}
		}
		return num;
	}
}
