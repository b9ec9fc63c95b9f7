[System.Serializable]
public class ShopItem
{
    public string id;
    public string name;
    public int buyCount;
    public int maxCount;

    // How much of the item has been bought.
    public int CurrentCount { get; set; }
}
