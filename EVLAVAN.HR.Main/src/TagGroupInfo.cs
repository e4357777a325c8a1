/// <summary>
/// Header state kept in a group label's Tag: the toggle text and the row count.
/// </summary>
public class TagGroupInfo
{
	public string OpenCloseStyle;
	public int ItemsCount;
	public TagGroupInfo()
	{
		this.OpenCloseStyle = "";
		this.ItemsCount = 0;
	}
}
