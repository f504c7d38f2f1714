namespace Torritix.Services.PHome.Common.Enums
{
    /// <summary>
    /// A registry value that the plugin service reads for BaseModel.GetValueFromRegistry. Its
    /// members are the service's; this library names none of them.
    /// </summary>
    public enum RegistryEntry
    {
    }
}
