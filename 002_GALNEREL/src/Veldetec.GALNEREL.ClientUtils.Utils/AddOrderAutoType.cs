namespace Veldetec.GALNEREL.ClientUtils.Utils
{
    /// <summary>
    /// Mode in which an order is added automatically.
    /// </summary>
    public enum AddOrderAutoType
    {
        /// <summary>
        /// None is the default, 0, when no mode is set.
        /// </summary>
        None = 0,
        AddOrderAgainst = 1,
        AddOrderUsing = 2,
        EditOrder = 3,
    }
}
