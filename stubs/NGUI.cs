// Stand-in for the UI widget library: the widgets keep what the views set, so a host can show it;
// nothing is drawn. Widgets that only signatures name are empty.
public class UIWidget
{
}

public class UILabel : UIWidget
{
    public string text { get; set; }
}

public class UISprite : UIWidget
{
    public string spriteName { get; set; }
}

public class UISlider
{
    public float value { get; set; }
}

public class SpringPanel
{
}

public class UIButton
{
}

public class UICenterOnChild
{
}

public class UIGrid
{
}

public class UIKeyNavigation
{
}

public class UIScrollView
{
}

public class UITable
{
}
