/*
 * Gets and sets health, level and armor, and exposes a dispatcher typed with these stats and an
 * int.
 */
using Svelto.ECS.Legacy;

interface IDamageStats
{
    Dispatcher<IDamageStats, int> GetDispatcher();

    float GetHealth();

    void SetHealth(float health);

    int GetLevel();

    void SetLevel(int level);

    float GetArmor();

    void SetArmor(float armor);
}
