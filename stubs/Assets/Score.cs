// Replacement for the outside high-score kit's row type: one row of the server's answer.
public class Score
{
	public int position;
	public string pseudoname;
	public int score;
}
