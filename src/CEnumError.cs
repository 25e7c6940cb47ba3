/*
 * Defines the error code set, where OK (zero) means success.
 */
namespace ZENROTIX.Summary.Summary
{
    public enum CEnumError
    {
        OK=0,
    }
}
