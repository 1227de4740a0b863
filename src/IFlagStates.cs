/// <summary>
/// Eight independent boolean flags, lettered A through H, each readable and writable through its
/// own getter and setter pair, with no change notification.
/// </summary>
internal interface IFlagStates
{
    bool GetFlagA();
    void SetFlagA(bool value);
    bool GetFlagB();
    void SetFlagB(bool value);
    bool GetFlagC();
    void SetFlagC(bool value);
    bool GetFlagD();
    void SetFlagD(bool value);
    bool GetFlagE();
    void SetFlagE(bool value);
    bool GetFlagF();
    void SetFlagF(bool value);
    bool GetFlagG();
    void SetFlagG(bool value);
    bool GetFlagH();
    void SetFlagH(bool value);
}
