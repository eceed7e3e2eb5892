/*
 * Lists optional connectors: DifferentSettings -1, None 0, Bluetooth 1, WLAN 2.
 */
namespace MEKM3
{
	public enum OptionalConnectorTypes
	{
		DifferentSettings = -1,
		None,
		Bluetooth,
		WLAN
	}
}
