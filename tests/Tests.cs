using System;
using UnityEngine;
using Xunit;

public class Tests
{
    [Fact]
    public void WindowComesToFrontAndCloses()
    {
        var first = new GameObject();
        var canvas = first.AddComponent<Canvas>();
        canvas.sortingOrder = 4;
        var window = first.AddComponent<BaseWindow>();
        var second = new GameObject();
        second.AddComponent<Canvas>();
        var other = second.AddComponent<BaseWindow>();

        window.SendMessage("Show");
        other.SendMessage("Close");

        // Showing the window is expected to lift its canvas from 4 to 7, and closing the other to
        // remove its canvas.
        Assert.Equal(7, canvas.sortingOrder);
        Assert.Equal(new[] { canvas }, GameObject.FindObjectsOfType<Canvas>());
    }

    [Fact]
    public void PaidPurchaseRewardsEnabledListener()
    {
        var listener = new GameObject();
        listener.AddComponent<ShopListener>();
        var gold = new ShopItem { id = "Gold3", buyCount = 50 };

        Shop.Buy(gold);
        // Store.paid starts false, so Buy returns early and no gold is added.
        Assert.Equal(0, AchievementsManager.Gold);

        Store.paid = true;
        Shop.Buy(gold);
        Shop.Buy(gold);
        Assert.Equal(100, AchievementsManager.Gold);

        Shop.Buy(new ShopItem { id = "RemoveBannerAdsWeek" });
        var until = Assert.Single(AdsManager.Instance.disabledUntil);
        Assert.Equal(AdsManager.AdType.Banner, until.Key);
        Assert.InRange(until.Value - DateTime.Now, TimeSpan.FromDays(6.9), TimeSpan.FromDays(7));

        GameObject.Destroy(listener);
        Shop.Buy(new ShopItem { id = "Gold1", buyCount = 10 });
        // Once the listener's object is destroyed, a paid buy is expected to add no gold.
        Assert.Equal(100, AchievementsManager.Gold);
    }
}
