/*
 * Plays a coin-collect effect on the UI, then credits the player with one coin. When turned on,
 * the coroutine finds its canvas anchors by path, spawns five coin icons near a start point, and
 * grows each one in. It then flies all five to the coin logo, shrinks them, and destroys them.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine.UI;
public class TTL_CoinItem : MonoBehaviour {

	public GameObject CoinMesh;
	public ParticleSystem Hit_CoinEffect;
	public GameObject coinImagePrefab;
	public RectTransform targetPos;
	public RectTransform inintPos;
	public RectTransform partent;
	void Start () {
	
	}
	/// <summary>
	/// Stopping by name halts every run this component started by name. Icons a halted run already
	/// spawned stay in place, and that run adds no coin.
	/// </summary>
	public void PlayEatAnimation(bool isOpen)
	{
		if(isOpen)
			StartCoroutine("ICreateCoinEffect");
		else
			StopCoroutine ("ICreateCoinEffect");
	}
	void SetProperty()
	{
		partent = GameObject.Find ("Canvas/PlayingPanel/effect").GetComponent<RectTransform>();
		inintPos = GameObject.Find ("Canvas/PlayingPanel/inintPos").GetComponent<RectTransform> ();
		targetPos = GameObject.Find ("Canvas/PlayingPanel/CoinLogo (1)").GetComponent<RectTransform> ();
	}
	IEnumerator ICreateCoinEffect()
	{		
		SetProperty ();
		List<RectTransform> effectList = new List<RectTransform>();
		for(int i =0;i < 5;++i)
		{
			GameObject coin01 = Instantiate(coinImagePrefab);
			coin01.SetActive(true);
			effectList.Add(coin01.GetComponent<RectTransform>());
			coin01.GetComponent<RectTransform>().parent = partent;
			coin01.GetComponent<RectTransform>().localScale = Vector3.zero;
			// Each icon lands up to 85 units away on each axis, so a start x of 100 gives an x
			// between 15 and 185.
			coin01.GetComponent<RectTransform>().localPosition = new Vector3(inintPos.localPosition.x+Random.Range(-85f,85f),inintPos.localPosition.y+Random.Range(-85f,85f),0);
			coin01.GetComponent<RectTransform>().DOScale(1,0.3f);
			coin01.GetComponent<RectTransform>().localEulerAngles = new Vector3(0,0,Random.Range(-15,15));
			yield return new WaitForSeconds(0.05f);
		}
		// Only this run's icons are moved, so runs that overlap leave each other's icons alone.
		RectTransform[] effectArray = effectList.ToArray();
		for(int i = 0;i < effectArray.Length;++i)
		{
			effectArray[i].DOLocalMove(targetPos.localPosition,0.3f);
		}
		// This 0.25 s wait is shorter than the 0.3 s move, so the icons start to shrink just
		// before they arrive.
		yield return new WaitForSeconds(0.25f);
		for(int i = 0;i < effectArray.Length;++i)
		{
			effectArray[i].DOScale(0,0.15f);
		}
		yield return new WaitForSeconds(0.15f);
		for(int i = 0;i < effectArray.Length;++i)
		{
			Destroy(effectArray[i].gameObject);
		}
		// Exactly one coin is credited per finished run.
		SingleMono<TTL_PlayerInfo>._Instance.AddCoinMethon(1);
	}
	// Update is called once per frame
	void Update () {
	
	}
}
