/*
 * Lists two Relais modes: Monostable is 0 and the default, and Bistable is 1.
 */
namespace MEKM3
{
	public enum RelaisModeTypes
	{
        Monostable = 0,
		Bistable
	}
}
