/*
 * Shows and sells one of four coin packs chosen by code. Update rewrites the icon, coin amount and
 * price from Purchaser's static values every frame, so the labels follow any later change to those
 * values. CoinButtonClick forwards a tap to the matching Purchaser buy method.
 */
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;

public class CoinPackButton : MonoBehaviour {

	public int code;
	[SerializeField]private Sprite icon1;
	[SerializeField]private Sprite icon2;
	[SerializeField]private Sprite icon3;
	[SerializeField]private Sprite icon4;
	[SerializeField]private Image icon;
	[SerializeField]private Text coinText;
	[SerializeField]private Text priceText;
	// Use this for initialization
	void Start () {
		
	}

	void SetButton() {
		switch(code) {

			case 1:
				icon.sprite = icon1;
				coinText.text = Purchaser.coinPack1Coins.ToString();
				priceText.text = "" + Purchaser.coinPack1Price;
				break;
			case 2:
				icon.sprite = icon2;
				coinText.text = Purchaser.coinPack2Coins.ToString();
				priceText.text = "" + Purchaser.coinPack2Price;
				break;
			case 3:
				icon.sprite = icon3;
				coinText.text = Purchaser.coinPack3Coins.ToString();
				priceText.text = "" + Purchaser.coinPack3Price;
				break;
			case 4:
				icon.sprite = icon4;
				coinText.text = Purchaser.coinPack4Coins.ToString();
				priceText.text = "" + Purchaser.coinPack4Price;
				break;
			// A code outside 1 to 4 shows pack 1's numbers but keeps the icon as assigned, and a
			// click on such a button also buys pack 1.
			default:
				coinText.text = Purchaser.coinPack1Coins.ToString();
				priceText.text = "" + Purchaser.coinPack1Price;
				break;
		}
	}

	public void CoinButtonClick() {
		switch(code) {

			case 1:
			Purchaser.instance.BuyCoinPack1();
				break;
			case 2:
			Purchaser.instance.BuyCoinPack2();
				break;
			case 3:
			Purchaser.instance.BuyCoinPack3();
				break;
			case 4:
			Purchaser.instance.BuyCoinPack4();
				break;
			default:
			Purchaser.instance.BuyCoinPack1();
				break;
		}
	}
	// Update is called once per frame
	public void Update () {
		SetButton();
	}
}
