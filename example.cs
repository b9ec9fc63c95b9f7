#:project src/Game.csproj
// Does the engine's part: builds the objects and makes the calls Unity would.
using UnityEngine;

new GameObject().AddComponent<ShopListener>();
Shop.Buy(new ShopItem { id = "Gold1", buyCount = 10 });
System.Console.WriteLine("Gold: " + AchievementsManager.Gold);

var first = new GameObject();
var canvas = first.AddComponent<Canvas>();
var window = first.AddComponent<BaseWindow>();
var second = new GameObject();
second.AddComponent<Canvas>();
second.AddComponent<BaseWindow>();
window.SendMessage("Show");
System.Console.WriteLine("Shown window's sortingOrder: " + canvas.sortingOrder);
