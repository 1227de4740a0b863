/*
 * Previous and current rating and sub-rank, a should-animate flag, and static rank data.
 */
using Services.Web.Photon;

interface IPlayerRankComponent
{
	bool shouldAnimate { get; set; }
	int previousSubRank { get; set; }
	int previousRating { get; set; }
	int currentSubRank { get; set; }
	int currentRating { get; set; }
	PlayerRankStaticData staticData { get; set; }
}
