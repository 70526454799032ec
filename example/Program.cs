/*
 * Builds a small scene for the coin and judgement scripts and drives it: the constructor wires
 * objects and fields, Frames advances the engine stub, and Touch feeds a trigger contact with an
 * optional click.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
// The editor's part: lays out what the scripts look for and fills their fields.
public class Scene
{
	public TTL_CoinItem coinItem;
	public TTL_SphereTrigger sphereTrigger;
	public GameObject marker;
	public Scene()
	{
		// The engine stub keeps objects and coroutines in static lists, so each new Scene has to
		// start them empty.
		Engine.Clear();
		Transform panel = new GameObject("PlayingPanel").transform, inintPos = new GameObject("inintPos").transform;
		panel.parent = new GameObject("Canvas").transform;
		// Each assignment yields panel, so inintPos, effect and CoinLogo (1) all become children
		// of panel.
		inintPos.parent = new GameObject("effect").transform.parent = new GameObject("CoinLogo (1)").transform.parent = panel;
		inintPos.localPosition = new Vector3(100, 100, 0);
		GameObject game = new("Game");
		game.AddComponent<TTL_PlayerInfo>();
		game.AddComponent<TTL_GameManager>().operationScoreText = game.AddComponent<Text>();
		coinItem = game.AddComponent<TTL_CoinItem>();
		coinItem.coinImagePrefab = new GameObject("coinImage");
		sphereTrigger = new GameObject("Sphere").AddComponent<TTL_SphereTrigger>();
		marker = new GameObject("PointTitlePrefab");
		marker.AddComponent<Collider>();
		marker.AddComponent<MeshRenderer>();
		// marker now holds the clone; the original stays findable as PointTitlePrefab and shares
		// its Material with the clone.
		marker = GameObject.Instantiate(marker);
	}
	public void Frames(int count) { while (count-- > 0) Engine.Step(0.05f); }
	public void Touch(GameObject other, bool click)
	{
		if (click) Engine.Click(0);
		sphereTrigger.gameObject.SendMessage("OnTriggerStay", other.GetComponent<Collider>());
		Frames(1);
	}
	public static void Main()
	{
		Scene scene = new();
		scene.coinItem.PlayEatAnimation(true);
		scene.Frames(20);
		Console.WriteLine("coins: " + TTL_PlayerInfo._Instance.coin);
		scene.Touch(scene.marker, true);
		scene.sphereTrigger.TestOperationScore();
		scene.Frames(10);
		Console.WriteLine("click on a marker: " + TTL_GameManager._Instance.operationScoreText.text);
	}
}
