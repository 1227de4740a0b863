/*
 * Unsigned player counters such as kills, deaths, wins, credits, rank, level and xp, listeners for
 * score, credits, xp and level changes, load and save coroutines, a readiness check and Reset.
 */
using System;
using System.Collections;

internal interface IPlayerCounters
{
    uint GetKills();
    uint GetDeaths();
    uint GetAssists();
    uint GetWins();
    uint GetCredits();
    void AddOnScoreChanged(Action<uint> listener);
    void AddOnCreditsChanged(Action<uint> listener);
    uint GetRank();
    uint GetLevel();
    uint GetXp();
    void AddOnXpChanged(Action<uint> listener);
    void AddOnLevelChanged(Action<uint> listener);
    IEnumerator GetLoadRoutine();
    IEnumerator GetSaveRoutine();
    bool IsReady();
    void Reset();
}
