/*
 * Reacts to successful shop purchases while this component is enabled. Each purchase raised
 * through Shop.onBuySuccess is routed by item id either to a gold reward or to a week-long ad
 * removal, and is then logged.
 */
using UnityEngine;

public class ShopListener : MonoBehaviour
{
    #region Constants

    #endregion
    #region Exposed

    #endregion
    #region Private

    #endregion

    #region MonoBehaviour

    protected virtual void OnEnable()
    {
        Shop.onBuySuccess += OnBuySuccess;
    }

    /// <summary>
    /// Unsubscribing here pairs with the subscription in OnEnable, so purchases are handled only
    /// while the component is enabled; OnDestroy repeats the removal, and removing a handler that
    /// is not attached does nothing.
    /// </summary>
    protected virtual void OnDisable()
    {
        Shop.onBuySuccess -= OnBuySuccess;
    }

    protected virtual void OnDestroy()
    {
        Shop.onBuySuccess -= OnBuySuccess;
    }

    #endregion

    #region Callbacks

    protected virtual void OnBuySuccess(ShopItem item)
    {
        // Ids that match no case grant nothing but still reach the log below.
        switch (item.id)
        {
            // All five gold items add the purchased quantity, item.buyCount, not a fixed amount
            // per item.
            case "Gold1":
                AchievementsManager.AddGold(item.buyCount);
                break;
            case "Gold2":
                AchievementsManager.AddGold(item.buyCount);
                break;
            case "Gold3":
                AchievementsManager.AddGold(item.buyCount);
                break;
            case "Gold4":
                AchievementsManager.AddGold(item.buyCount);
                break;
            case "Gold5":
                AchievementsManager.AddGold(item.buyCount);
                break;
            case "RemoveBannerAdsWeek":
                AdsManager.Instance.DisableAds(AdsManager.AdType.Banner, AdsManager.PeriodType.Week, default(System.TimeSpan));
                break;
            case "RemoveInterstitialAdsWeek":
                AdsManager.Instance.DisableAds(AdsManager.AdType.Interstitial, AdsManager.PeriodType.Week, default(System.TimeSpan));
                break;
        }

        print(string.Format("[ShopListener] Was bought {0} {1}. Current count of {1} - {2} / {3}", item.buyCount, item.name, item.CurrentCount, item.maxCount));
    }

    #endregion
}
