/// <summary>
/// Holds the player's coin count, which AddCoinMethon raises by the given amount.
/// </summary>
public class TTL_PlayerInfo : SingleMono<TTL_PlayerInfo> {

	public int coin;
	public void AddCoinMethon(int num)
	{
		coin += num;
	}
}
