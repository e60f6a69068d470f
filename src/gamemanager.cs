/// <summary>
/// The cards picked in the matching game, shared by its handlers: what is the first-row card and
/// real the second-row card, each 1-9, and 0 while none is picked.
/// </summary>
public class gamemanager
{
    public static gamemanager Instance = new gamemanager();
    public int what = 0;
    public int real = 0;
}
