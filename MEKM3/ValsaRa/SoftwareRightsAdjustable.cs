/*
 * Contract for implementers that take their rights settings from a given SoftwareUser via
 * SetSoftwareRights.
 */
namespace ValsaRa
{
    public interface SoftwareRightsAdjustable
    {
        void SetSoftwareRights( SoftwareUser softwareUser );
    }
}
