/*
 * One line of a story: the side it is shown on, the speaker's avatar and name, and the words.
 */
public class Dialog
{
	public int position;
	public string avatar;
	public string name;
	public string words;

	public Dialog(int position, string avatar, string name, string words)
	{
		this.position = position;
		this.avatar = avatar;
		this.name = name;
		this.words = words;
	}
}
