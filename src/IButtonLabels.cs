/// <summary>
/// Sets title, subtitle and description text, exposes the title and description labels, and accepts
/// a write-only button count.
/// </summary>
internal interface IButtonLabels
{
    UILabel GetTitleLabel();
    UILabel GetDescriptionLabel();
    int buttonsCount { set; }
    void SetTitle(string text);
    void SetSubtitle(string text);
    void SetDescription(string text);
}
