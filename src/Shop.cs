/// <summary>
/// Charges through Store, then on success adds buyCount to the item and raises onBuySuccess.
/// </summary>
public static class Shop
{
    public static event System.Action<ShopItem> onBuySuccess;

    public static void Buy(ShopItem item)
    {
        if (!Store.Purchase(item.id))
            return;

        item.CurrentCount += item.buyCount;
        onBuySuccess?.Invoke(item);
    }
}
