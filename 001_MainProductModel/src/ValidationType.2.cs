namespace MainProduct.Model
{
    /// <summary>
    /// The numbers are set explicitly, so reordering the members keeps their values. Changing a
    /// number changes which member any stored integer maps to.
    /// </summary>
    public enum ValidationType
    {
        common = 0,
        count = 1,
        Wssb = 2,
    }
}
