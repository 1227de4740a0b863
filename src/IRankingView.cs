/// <summary>
/// Ranking display with a write-only absolute ranking, a read-write relative ranking, a tween
/// duration and a DOTween sequence.
/// </summary>
internal interface IRankingView
{
    uint RobotRankingAbs { set; }
    float RobotRankingRel { get; set; }
    float TweenDuration { get; }
    DG.Tweening.Sequence MainRRSequence { get; set; }
}
