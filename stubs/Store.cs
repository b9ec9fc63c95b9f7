// Stands in for the app store's billing. No payment can be made here: Purchase answers paid,
// which only a test's own call sets.
public static class Store
{
    public static bool paid;

    public static bool Purchase(string id)
    {
        return paid;
    }
}
