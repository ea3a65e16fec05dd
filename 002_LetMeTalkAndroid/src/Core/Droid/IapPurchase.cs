namespace Core.Droid
{
    /// <summary>
    /// A purchase as the billing library reports it; like IapProduct, the values are only carried.
    /// </summary>
    public sealed class IapPurchase
    {
        public string PackageName { get; set; }
        public string OrderId { get; set; }
        public string ProductId { get; set; }
        public string DeveloperPayload { get; set; }
        public long PurchaseTime { get; set; }
        public int PurchaseState { get; set; }
        public string PurchaseToken { get; set; }
    }
}
