/*
 * Shows a judgement grade's name in a UI text, given the grade's numeric index.
 */
using UnityEngine.UI;
public class TTL_GameManager : SingleMono<TTL_GameManager> {

	public Text operationScoreText;
	public void ShowOperationScore(int index)
	{
		operationScoreText.text = ((OperationScoreType)index).ToString();
	}
}
