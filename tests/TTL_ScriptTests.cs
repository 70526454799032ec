/*
 * Checks the coin effect and the marker judgement through the Scene harness, running frames of
 * 0.05 seconds and asserting on positions, child counts, coins, the score text and the marker's
 * scale.
 */
using UnityEngine;
using Xunit;
public class TTL_ScriptTests
{
	[Theory]
	[InlineData(false, 1, 2)]
	[InlineData(true, 6, 0)]
	public void CoinEffect(bool stop, int left, int coins)
	{
		Scene scene = new();
		scene.coinItem.PlayEatAnimation(true);
		scene.Frames(4);
		// The array starts with partent itself, since the stub lists a transform before its
		// descendants, so only icons[1..] are checked.
		RectTransform[] icons = scene.coinItem.partent.GetComponentsInChildren<RectTransform>();
		Assert.All(icons[1..], i => Assert.InRange(i.localPosition.x, 15, 185));
		Assert.All(icons[1..], i => Assert.InRange(i.localPosition.y, 15, 185));
		scene.coinItem.PlayEatAnimation(!stop);
		scene.Frames(20);
		Assert.Equal(left, icons[0].GetComponentsInChildren<RectTransform>().Length);
		Assert.Equal(coins, TTL_PlayerInfo._Instance.coin);
	}
	[Theory]
	[InlineData(true, false, true, "Prefect", 2.5f)]
	[InlineData(true, false, false, "Good", 2.5f)]
	[InlineData(false, false, false, "Miss", 1f)]
	[InlineData(true, true, false, "Miss", 1f)]
	[InlineData(true, true, true, "Prefect", 2.5f)]
	public void Judgement(bool marker, bool other, bool click, string shown, float scale)
	{
		Scene scene = new();
		if (marker) scene.Touch(scene.marker, click);
		// Find returns the original PointTitlePrefab, not the clone held in scene.marker.
		if (other) scene.Touch(GameObject.Find("PointTitlePrefab"), click);
		scene.sphereTrigger.TestOperationScore();
		scene.Frames(10);
		Assert.Equal(shown, TTL_GameManager._Instance.operationScoreText.text);
		Assert.Equal(new Vector3(scale, scale, scale), scene.marker.transform.localScale);
	}
}
