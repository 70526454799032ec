/// <summary>
/// Judgement grades. TTL_GameManager shows a grade by its int index: 0 Prefect, 1 Good, 2 Miss.
/// </summary>
public enum OperationScoreType
{
	Prefect,
	Good,
	Miss
}
