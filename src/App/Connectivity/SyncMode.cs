/*
 * Three sync modes; None is first, so it is the default value.
 */
namespace App.Connectivity
{
    public enum SyncMode { None, Alternate, Extended }
}
