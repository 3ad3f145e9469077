/*
 * Contract for table access over string arrays, each operation reporting success as a bool.
 */
namespace DataAccessServices
{
	public interface ICrud
	{
		bool GetList(out string[][] table);
		bool Insert(string[] data);
		bool Delete(string[] conditions, string[] values);
	}
}
