namespace CalbeTro
{
    /// <summary>
    /// Which rows the "Payments Not in Journals" list shows; the order follows the radio items.
    /// </summary>
    public enum PaymentsRefunds
    {
        Payment,
        Refund
    }

    /// <summary>
    /// Direction of the costing reset; the order follows the radio items.
    /// </summary>
    public enum CostingOption
    {
        AVGtoLRC,
        LRCtoAVG
    }
}
