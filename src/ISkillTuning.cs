/// <summary>
/// Sixteen float tuning values, numbered Skill1 through Skill16, each with its own getter and
/// setter; nothing here gives them further meaning, so the number in a method name is what tells
/// them apart, and adding one means adding a fresh getter and setter pair.
/// </summary>
internal interface ISkillTuning
{
    float GetSkill1();
    void SetSkill1(float value);
    float GetSkill2();
    void SetSkill2(float value);
    float GetSkill3();
    void SetSkill3(float value);
    float GetSkill4();
    void SetSkill4(float value);
    float GetSkill5();
    void SetSkill5(float value);
    float GetSkill6();
    void SetSkill6(float value);
    float GetSkill7();
    void SetSkill7(float value);
    float GetSkill8();
    void SetSkill8(float value);
    float GetSkill9();
    void SetSkill9(float value);
    float GetSkill10();
    void SetSkill10(float value);
    float GetSkill11();
    void SetSkill11(float value);
    float GetSkill12();
    void SetSkill12(float value);
    float GetSkill13();
    void SetSkill13(float value);
    float GetSkill14();
    void SetSkill14(float value);
    float GetSkill15();
    void SetSkill15(float value);
    float GetSkill16();
    void SetSkill16(float value);
}
