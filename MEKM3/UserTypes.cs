/*
 * Lists user kinds; None is -1, so the default value 0 means User.
 */
namespace MEKM3
{
	public enum UserTypes
	{
        None = -1,
        User = 0,
        Battery,
		SwUser,
		SwAdmin
	}
}
