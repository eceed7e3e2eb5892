/*
 * Lists order groups: _None 0, then Status, Update and Read as 1 to 3.
 */
namespace MEKM3
{
	public enum OrderGroupTypes
	{
		_None,
        Status,
        Update,
        Read
	}
}
