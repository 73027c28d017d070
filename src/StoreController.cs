using UnityEngine;

/// <summary>
/// Buys or restores the full game through the App Store. While a request is open IsInProgress
/// holds; a paid answer marks the game bought and resets it for the purchase from the main menu.
/// </summary>
internal class StoreController
{
	private const string kFullGameProductId = "FullGame";
	
	private static StoreController instance;
	
	public static StoreController Instance
	{
		get
		{
			if (instance == null)
				instance = new StoreController();
			return instance;
		}
	}
	
	public bool IsInProgress;
	
	public void StartPurchasing()
	{
		IsInProgress = true;
		AppStoreBilling.Purchase(kFullGameProductId, ProcessAnswer);
	}
	
	public void StartRestoring()
	{
		IsInProgress = true;
		AppStoreBilling.Restore(kFullGameProductId, ProcessAnswer);
	}
	
	// unpaid or cancelled leaves the game as it is
	private void ProcessAnswer(bool paid)
	{
		IsInProgress = false;
		if (paid)
		{
			PlayerStats Settings = PlayerStats.Instance;
			Settings.IsGamePurchased = true;
			MainmenuControllerArgs args = new MainmenuControllerArgs();
			args.ResetGameForPurchase = true;
			Settings.GetComponent<GameStateController>().PushState(GameState.Mainmenu, true, args);
		}
	}
}
