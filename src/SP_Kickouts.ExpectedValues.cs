using System;
using System.Windows.Media;
using System.Windows.Controls;
using Microsoft.VisualBasic.CompilerServices;

namespace FootballStats
{
    public partial class SP_Kickouts : StatisticsPage
    {
        public static double getValue(string eType)
        {
            if (Window1.curMatch.gameType == Match.GameTypeEnum.MensFootball)
            {
                if (eType.StartsWith("AM "))
                    eType = "F"+eType.Substring(2);
                if (eType.StartsWith("PS CNP"))
                    return Conversions.ToDouble(DataStorage.getSetting("expectedValue_PS_CNP", "60.0")) / 100;
                if (eType.StartsWith("PS CMP"))
                    return Conversions.ToDouble(DataStorage.getSetting("expectedValue_PS_CMP", "60.0")) / 100;
                if (eType.StartsWith("PS CHP"))
                    return Conversions.ToDouble(DataStorage.getSetting("expectedValue_PS_CHP", "60.0")) / 100;
                if (eType.StartsWith("PS MNP"))
                    return Conversions.ToDouble(DataStorage.getSetting("expectedValue_PS_MNP", "60.0")) / 100;
                if (eType.StartsWith("PS MMP"))
                    return Conversions.ToDouble(DataStorage.getSetting("expectedValue_PS_MMP", "60.0")) / 100;
                if (eType.StartsWith("PS MHP"))
                    return Conversions.ToDouble(DataStorage.getSetting("expectedValue_PS_MHP", "60.0")) / 100;
                if (eType.StartsWith("PS FNP"))
                    return Conversions.ToDouble(DataStorage.getSetting("expectedValue_PS_FNP", "60.0")) / 100;
                if (eType.StartsWith("PS FMP"))
                    return Conversions.ToDouble(DataStorage.getSetting("expectedValue_PS_FMP", "60.0")) / 100;
                if (eType.StartsWith("PS FHP"))
                    return Conversions.ToDouble(DataStorage.getSetting("expectedValue_PS_FHP", "60.0")) / 100;
                if (eType.StartsWith("PS WNP"))
                    return Conversions.ToDouble(DataStorage.getSetting("expectedValue_PS_WNP", "60.0")) / 100;
                if (eType.StartsWith("PS WMP"))
                    return Conversions.ToDouble(DataStorage.getSetting("expectedValue_PS_WMP", "60.0")) / 100;
                if (eType.StartsWith("PS WHP"))
                    return Conversions.ToDouble(DataStorage.getSetting("expectedValue_PS_WHP", "60.0")) / 100;
                if (eType.StartsWith("PS LNP"))
                    return Conversions.ToDouble(DataStorage.getSetting("expectedValue_PS_LNP", "60.0")) / 100;
                if (eType.StartsWith("PS LMP"))
                    return Conversions.ToDouble(DataStorage.getSetting("expectedValue_PS_LMP", "60.0")) / 100;
                if (eType.StartsWith("PS LHP"))
                    return Conversions.ToDouble(DataStorage.getSetting("expectedValue_PS_LHP", "60.0")) / 100;
                if (eType.StartsWith("PS C1NP"))
                    return 0.99;
                if (eType.StartsWith("PS C1MP"))
                    return 0.95;
                if (eType.StartsWith("PS C1HP"))
                    return 0.85;
                if (eType.StartsWith("PS C1BL"))
                    return 0.65;
                if (eType.StartsWith("PS C2NP"))
                    return 0.95;
                if (eType.StartsWith("PS C2MP"))
                    return 0.9;
                if (eType.StartsWith("PS C2HP"))
                    return 0.85;
                if (eType.StartsWith("PS C2BL"))
                    return 0.57;
                if (eType.StartsWith("PS M1NP"))
                    return 0.9;
                if (eType.StartsWith("PS M1MP"))
                    return 0.8;
                if (eType.StartsWith("PS M1HP"))
                    return 0.7;
                if (eType.StartsWith("PS M1BL"))
                    return 0.46;
                if (eType.StartsWith("PS M2NP"))
                    return 0.85;
                if (eType.StartsWith("PS M2MP"))
                    return 0.7;
                if (eType.StartsWith("PS M2HP"))
                    return 0.55;
                if (eType.StartsWith("PS M2BL"))
                    return 0.36;
                if (eType.StartsWith("PS M3NP"))
                    return 0.79;
                if (eType.StartsWith("PS M3MP"))
                    return 0.64;
                if (eType.StartsWith("PS M3HP"))
                    return 0.49;
                if (eType.StartsWith("PS M3BL"))
                    return 0.32;
                if (eType.StartsWith("PS F1NP"))
                    return 0.72;
                if (eType.StartsWith("PS F1MP"))
                    return 0.57;
                if (eType.StartsWith("PS F1HP"))
                    return 0.42;
                if (eType.StartsWith("PS F1BL"))
                    return 0.28;
                if (eType.StartsWith("PS F2NP"))
                    return 0.65;
                if (eType.StartsWith("PS F2MP"))
                    return 0.5;
                if (eType.StartsWith("PS F2HP"))
                    return 0.35;
                if (eType.StartsWith("PS F2BL"))
                    return 0.24;
                if (eType.StartsWith("PS F3NP"))
                    return 0.58;
                if (eType.StartsWith("PS F3MP"))
                    return 0.43;
                if (eType.StartsWith("PS F3HP"))
                    return 0.25;
                if (eType.StartsWith("PS F3BL"))
                    return 0.17;
                if (eType.StartsWith("PS L1NP"))
                    return 0.5;
                if (eType.StartsWith("PS L1MP"))
                    return 0.35;
                if (eType.StartsWith("PS L1HP"))
                    return 0.15;
                if (eType.StartsWith("PS L1BL"))
                    return 0.1;
                if (eType.StartsWith("PS L2NP"))
                    return 0.35;
                if (eType.StartsWith("PS L2MP"))
                    return 0.23;
                if (eType.StartsWith("PS L2HP"))
                    return 0.12;
                if (eType.StartsWith("PS L2BL"))
                    return 0.08;
                if (eType.StartsWith("PS L3NP"))
                    return 0.2;
                if (eType.StartsWith("PS L3MP"))
                    return 0.13;
                if (eType.StartsWith("PS L3HP"))
                    return 0.09;
                if (eType.StartsWith("PS L3BL"))
                    return 0.06;
                if (eType.StartsWith("PS L4NP"))
                    return 0.12;
                if (eType.StartsWith("PS L4MP"))
                    return 0.07;
                if (eType.StartsWith("PS L4HP"))
                    return 0.05;
                if (eType.StartsWith("PS L4BL"))
                    return 0.03;
                if (eType.StartsWith("PS L5NP"))
                    return 0.06;
                if (eType.StartsWith("PS L5MP"))
                    return 0.04;
                if (eType.StartsWith("PS L5HP"))
                    return 0.03;
                if (eType.StartsWith("PS L5BL"))
                    return 0.02;
                if (eType.StartsWith("PS C1W1NP"))
                    return 0.95;
                if (eType.StartsWith("PS C1W1MP"))
                    return 0.9;
                if (eType.StartsWith("PS C1W1HP"))
                    return 0.85;
                if (eType.StartsWith("PS C1W1BL"))
                    return 0.57;
                if (eType.StartsWith("PS C2W1NP"))
                    return 0.86;
                if (eType.StartsWith("PS C2W1MP"))
                    return 0.81;
                if (eType.StartsWith("PS C2W1HP"))
                    return 0.77;
                if (eType.StartsWith("PS C2W1BL"))
                    return 0.52;
                if (eType.StartsWith("PS M1W1NP"))
                    return 0.81;
                if (eType.StartsWith("PS M1W1MP"))
                    return 0.72;
                if (eType.StartsWith("PS M1W1HP"))
                    return 0.63;
                if (eType.StartsWith("PS M1W1BL"))
                    return 0.42;
                if (eType.StartsWith("PS M2W1NP"))
                    return 0.78;
                if (eType.StartsWith("PS M2W1MP"))
                    return 0.63;
                if (eType.StartsWith("PS M2W1HP"))
                    return 0.5;
                if (eType.StartsWith("PS M2W1BL"))
                    return 0.33;
                if (eType.StartsWith("PS M3W1NP"))
                    return 0.71;
                if (eType.StartsWith("PS M3W1MP"))
                    return 0.58;
                if (eType.StartsWith("PS M3W1HP"))
                    return 0.44;
                if (eType.StartsWith("PS M3W1BL"))
                    return 0.29;
                if (eType.StartsWith("PS F1W1NP"))
                    return 0.65;
                if (eType.StartsWith("PS F1W1MP"))
                    return 0.51;
                if (eType.StartsWith("PS F1W1HP"))
                    return 0.38;
                if (eType.StartsWith("PS F1W1BL"))
                    return 0.25;
                if (eType.StartsWith("PS F2W1NP"))
                    return 0.59;
                if (eType.StartsWith("PS F2W1MP"))
                    return 0.45;
                if (eType.StartsWith("PS F2W1HP"))
                    return 0.32;
                if (eType.StartsWith("PS F2W1BL"))
                    return 0.21;
                if (eType.StartsWith("PS F3W1NP"))
                    return 0.52;
                if (eType.StartsWith("PS F3W1MP"))
                    return 0.39;
                if (eType.StartsWith("PS F3W1HP"))
                    return 0.22;
                if (eType.StartsWith("PS F3W1BL"))
                    return 0.15;
                if (eType.StartsWith("PS L1W1NP"))
                    return 0.45;
                if (eType.StartsWith("PS L1W1MP"))
                    return 0.32;
                if (eType.StartsWith("PS L1W1HP"))
                    return 0.13;
                if (eType.StartsWith("PS L1W1BL"))
                    return 0.09;
                if (eType.StartsWith("PS L2W1NP"))
                    return 0.32;
                if (eType.StartsWith("PS L2W1MP"))
                    return 0.21;
                if (eType.StartsWith("PS L2W1HP"))
                    return 0.1;
                if (eType.StartsWith("PS L2W1BL"))
                    return 0.07;
                if (eType.StartsWith("PS L3W1NP"))
                    return 0.18;
                if (eType.StartsWith("PS L3W1MP"))
                    return 0.11;
                if (eType.StartsWith("PS L3W1HP"))
                    return 0.08;
                if (eType.StartsWith("PS L3W1BL"))
                    return 0.05;
                if (eType.StartsWith("PS L4W1NP"))
                    return 0.1;
                if (eType.StartsWith("PS L4W1MP"))
                    return 0.06;
                if (eType.StartsWith("PS L4W1HP"))
                    return 0.04;
                if (eType.StartsWith("PS L4W1BL"))
                    return 0.02;
                if (eType.StartsWith("PS L5W1NP"))
                    return 0.0;
                if (eType.StartsWith("PS L5W1MP"))
                    return 0.0;
                if (eType.StartsWith("PS L5W1HP"))
                    return 0.0;
                if (eType.StartsWith("PS L5W1BL"))
                    return 0.0;
                if (eType.StartsWith("PS C1W2NP"))
                    return 0.7;
                if (eType.StartsWith("PS C1W2MP"))
                    return 0.55;
                if (eType.StartsWith("PS C1W2HP"))
                    return 0.45;
                if (eType.StartsWith("PS C1W2BL"))
                    return 0.35;
                if (eType.StartsWith("PS C2W2NP"))
                    return 0.66;
                if (eType.StartsWith("PS C2W2MP"))
                    return 0.52;
                if (eType.StartsWith("PS C2W2HP"))
                    return 0.42;
                if (eType.StartsWith("PS C2W2BL"))
                    return 0.3;
                if (eType.StartsWith("PS M1W2NP"))
                    return 0.63;
                if (eType.StartsWith("PS M1W2MP"))
                    return 0.44;
                if (eType.StartsWith("PS M1W2HP"))
                    return 0.32;
                if (eType.StartsWith("PS M1W2BL"))
                    return 0.27;
                if (eType.StartsWith("PS M2W2NP"))
                    return 0.59;
                if (eType.StartsWith("PS M2W2MP"))
                    return 0.41;
                if (eType.StartsWith("PS M2W2HP"))
                    return 0.3;
                if (eType.StartsWith("PS M2W2BL"))
                    return 0.24;
                if (eType.StartsWith("PS M3W2NP"))
                    return 0.55;
                if (eType.StartsWith("PS M3W2MP"))
                    return 0.38;
                if (eType.StartsWith("PS M3W2HP"))
                    return 0.28;
                if (eType.StartsWith("PS M3W2BL"))
                    return 0.21;
                if (eType.StartsWith("PS F1W2NP"))
                    return 0.5;
                if (eType.StartsWith("PS F1W2MP"))
                    return 0.3;
                if (eType.StartsWith("PS F1W2HP"))
                    return 0.2;
                if (eType.StartsWith("PS F1W2BL"))
                    return 0.15;
                if (eType.StartsWith("PS F2W2NP"))
                    return 0.44;
                if (eType.StartsWith("PS F2W2MP"))
                    return 0.26;
                if (eType.StartsWith("PS F2W2HP"))
                    return 0.17;
                if (eType.StartsWith("PS F2W2BL"))
                    return 0.13;
                if (eType.StartsWith("PS F3W2NP"))
                    return 0.4;
                if (eType.StartsWith("PS F3W2MP"))
                    return 0.23;
                if (eType.StartsWith("PS F3W2HP"))
                    return 0.14;
                if (eType.StartsWith("PS F3W2BL"))
                    return 0.11;
                if (eType.StartsWith("PS L1W2NP"))
                    return 0.35;
                if (eType.StartsWith("PS L1W2MP"))
                    return 0.23;
                if (eType.StartsWith("PS L1W2HP"))
                    return 0.18;
                if (eType.StartsWith("PS L1W2BL"))
                    return 0.12;
                if (eType.StartsWith("PS L2W2NP"))
                    return 0.32;
                if (eType.StartsWith("PS L2W2MP"))
                    return 0.21;
                if (eType.StartsWith("PS L2W2HP"))
                    return 0.16;
                if (eType.StartsWith("PS L2W2BL"))
                    return 0.09;
                if (eType.StartsWith("PS L3W2NP"))
                    return 0.0;
                if (eType.StartsWith("PS L3W2MP"))
                    return 0.0;
                if (eType.StartsWith("PS L3W2HP"))
                    return 0.0;
                if (eType.StartsWith("PS L3W2BL"))
                    return 0.0;
                if (eType.StartsWith("PS L4W2NP"))
                    return 0.0;
                if (eType.StartsWith("PS L4W2MP"))
                    return 0.0;
                if (eType.StartsWith("PS L4W2HP"))
                    return 0.0;
                if (eType.StartsWith("PS L4W2BL"))
                    return 0.0;
                if (eType.StartsWith("PS L5W2NP"))
                    return 0.0;
                if (eType.StartsWith("PS L5W2MP"))
                    return 0.0;
                if (eType.StartsWith("PS L5W2HP"))
                    return 0.0;
                if (eType.StartsWith("PS L5W2BL"))
                    return 0.0;
                if (eType.StartsWith("F C1W1"))
                    return 0.0;
                if (eType.StartsWith("F C2W1"))
                    return 0.95;
                if (eType.StartsWith("F M1W1"))
                    return 0.89;
                if (eType.StartsWith("F M2W1"))
                    return 0.86;
                if (eType.StartsWith("F M3W1"))
                    return 0.78;
                if (eType.StartsWith("F F1W1"))
                    return 0.71;
                if (eType.StartsWith("F F2W1"))
                    return 0.65;
                if (eType.StartsWith("F F3W1"))
                    return 0.57;
                if (eType.StartsWith("F L1W1"))
                    return 0.49;
                if (eType.StartsWith("F L2W1"))
                    return 0.35;
                if (eType.StartsWith("F L3W1"))
                    return 0.2;
                if (eType.StartsWith("F L4W1"))
                    return 0.11;
                if (eType.StartsWith("F L5W1"))
                    return 0.0;
                if (eType.StartsWith("F C1W2"))
                    return 0.77;
                if (eType.StartsWith("F C2W2"))
                    return 0.73;
                if (eType.StartsWith("F M1W2"))
                    return 0.69;
                if (eType.StartsWith("F M2W2"))
                    return 0.65;
                if (eType.StartsWith("F M3W2"))
                    return 0.6;
                if (eType.StartsWith("F F1W2"))
                    return 0.55;
                if (eType.StartsWith("F F2W2"))
                    return 0.48;
                if (eType.StartsWith("F F3W2"))
                    return 0.44;
                if (eType.StartsWith("F L1W2"))
                    return 0.38;
                if (eType.StartsWith("F L2W2"))
                    return 0.35;
                if (eType.StartsWith("F L3W2"))
                    return 0.0;
                if (eType.StartsWith("F L4W2"))
                    return 0.0;
                if (eType.StartsWith("F L5W2"))
                    return 0.0;
                if (eType.StartsWith("F C1"))
                    return 0.99;
                if (eType.StartsWith("F C2"))
                    return 0.99;
                if (eType.StartsWith("F M1"))
                    return 0.99;
                if (eType.StartsWith("F M2"))
                    return 0.93;
                if (eType.StartsWith("F M3"))
                    return 0.87;
                if (eType.StartsWith("F F1"))
                    return 0.79;
                if (eType.StartsWith("F F2"))
                    return 0.71;
                if (eType.StartsWith("F F3"))
                    return 0.64;
                if (eType.StartsWith("F L1"))
                    return 0.55;
                if (eType.StartsWith("F L2"))
                    return 0.38;
                if (eType.StartsWith("F L3"))
                    return 0.22;
                if (eType.StartsWith("F L4"))
                    return 0.13;
                if (eType.StartsWith("F L5"))
                    return 0.07;
                if (eType.StartsWith("GS 1NP"))
                    return 1.8;
                if (eType.StartsWith("GS 1MP"))
                    return 1.5;
                if (eType.StartsWith("GS 1HP"))
                    return 1.15;
                if (eType.StartsWith("GS INP"))
                    return 1.5;
                if (eType.StartsWith("GS IMP"))
                    return 1.2;
                if (eType.StartsWith("GS IHP"))
                    return 0.8;
                if (eType.StartsWith("GS ONP"))
                    return 0.75;
                if (eType.StartsWith("GS OMP"))
                    return 0.25;
                if (eType.StartsWith("GS OHP"))
                    return 0.15;
                if (eType.StartsWith("Pen"))
                    return 2.1;
                if (eType.StartsWith("GS OG"))
                    return 2.9;
                if (eType.StartsWith("F C"))
                    return 0.95;
                if (eType.StartsWith("F M"))
                    return 0.9;
                if (eType.StartsWith("F F"))
                    return 0.7;
                if (eType.StartsWith("F W"))
                    return 0.5;
                if (eType.StartsWith("F L"))
                    return 0.5;
                if (eType.StartsWith("45") && !(eType.EndsWith("SPW") || eType.EndsWith("SPL")))
                    return getValue(eType.Replace("45 ", "F "));
            }
            else if (Window1.curMatch.gameType == Match.GameTypeEnum.LadiesFootball)
            {
                if (eType.StartsWith("AM "))
                    eType = "F" + eType.Substring(2);
                if (eType.StartsWith("PS C1NP"))
                    return 0.95;
                if (eType.StartsWith("PS C1MP"))
                    return 0.8;
                if (eType.StartsWith("PS C1HP"))
                    return 0.7;
                if (eType.StartsWith("PS C1BL"))
                    return 0.6;
                if (eType.StartsWith("PS C2NP"))
                    return 0.9;
                if (eType.StartsWith("PS C2MP"))
                    return 0.7;
                if (eType.StartsWith("PS C2HP"))
                    return 0.6;
                if (eType.StartsWith("PS C2BL"))
                    return 0.5;
                if (eType.StartsWith("PS M1NP"))
                    return 0.8;
                if (eType.StartsWith("PS M1MP"))
                    return 0.65;
                if (eType.StartsWith("PS M1HP"))
                    return 0.5;
                if (eType.StartsWith("PS M1BL"))
                    return 0.35;
                if (eType.StartsWith("PS M2NP"))
                    return 0.7;
                if (eType.StartsWith("PS M2MP"))
                    return 0.55;
                if (eType.StartsWith("PS M2HP"))
                    return 0.46;
                if (eType.StartsWith("PS M2BL"))
                    return 0.3;
                if (eType.StartsWith("PS M3NP"))
                    return 0.6;
                if (eType.StartsWith("PS M3MP"))
                    return 0.45;
                if (eType.StartsWith("PS M3HP"))
                    return 0.3;
                if (eType.StartsWith("PS M3BL"))
                    return 0.2;
                if (eType.StartsWith("PS F1NP"))
                    return 0.5;
                if (eType.StartsWith("PS F1MP"))
                    return 0.35;
                if (eType.StartsWith("PS F1HP"))
                    return 0.26;
                if (eType.StartsWith("PS F1BL"))
                    return 0.15;
                if (eType.StartsWith("PS F2NP"))
                    return 0.38;
                if (eType.StartsWith("PS F2MP"))
                    return 0.27;
                if (eType.StartsWith("PS F2HP"))
                    return 0.2;
                if (eType.StartsWith("PS F2BL"))
                    return 0.12;
                if (eType.StartsWith("PS F3NP"))
                    return 0.2;
                if (eType.StartsWith("PS F3MP"))
                    return 0.12;
                if (eType.StartsWith("PS F3HP"))
                    return 0.08;
                if (eType.StartsWith("PS F3BL"))
                    return 0.04;
                if (eType.StartsWith("PS L1NP"))
                    return 0.1;
                if (eType.StartsWith("PS L1MP"))
                    return 0.07;
                if (eType.StartsWith("PS L1HP"))
                    return 0.04;
                if (eType.StartsWith("PS L1BL"))
                    return 0.02;
                if (eType.StartsWith("PS L2NP"))
                    return 0.05;
                if (eType.StartsWith("PS L2MP"))
                    return 0.04;
                if (eType.StartsWith("PS L2HP"))
                    return 0.02;
                if (eType.StartsWith("PS L2BL"))
                    return 0.01;
                if (eType.StartsWith("PS L3NP"))
                    return 0.0;
                if (eType.StartsWith("PS L3MP"))
                    return 0.0;
                if (eType.StartsWith("PS L3HP"))
                    return 0.0;
                if (eType.StartsWith("PS L3BL"))
                    return 0.0;
                if (eType.StartsWith("PS L4NP"))
                    return 0.0;
                if (eType.StartsWith("PS L4MP"))
                    return 0.0;
                if (eType.StartsWith("PS L4HP"))
                    return 0.0;
                if (eType.StartsWith("PS L4BL"))
                    return 0.0;
                if (eType.StartsWith("PS L5NP"))
                    return 0.0;
                if (eType.StartsWith("PS L5MP"))
                    return 0.0;
                if (eType.StartsWith("PS L5HP"))
                    return 0.0;
                if (eType.StartsWith("PS L5BL"))
                    return 0.0;
                if (eType.StartsWith("PS C1W1NP"))
                    return 0.9;
                if (eType.StartsWith("PS C1W1MP"))
                    return 0.65;
                if (eType.StartsWith("PS C1W1HP"))
                    return 0.55;
                if (eType.StartsWith("PS C1W1BL"))
                    return 0.45;
                if (eType.StartsWith("PS C2W1NP"))
                    return 0.8;
                if (eType.StartsWith("PS C2W1MP"))
                    return 0.7;
                if (eType.StartsWith("PS C2W1HP"))
                    return 0.6;
                if (eType.StartsWith("PS C2W1BL"))
                    return 0.5;
                if (eType.StartsWith("PS M1W1NP"))
                    return 0.72;
                if (eType.StartsWith("PS M1W1MP"))
                    return 0.56;
                if (eType.StartsWith("PS M1W1HP"))
                    return 0.44;
                if (eType.StartsWith("PS M1W1BL"))
                    return 0.32;
                if (eType.StartsWith("PS M2W1NP"))
                    return 0.58;
                if (eType.StartsWith("PS M2W1MP"))
                    return 0.44;
                if (eType.StartsWith("PS M2W1HP"))
                    return 0.28;
                if (eType.StartsWith("PS M2W1BL"))
                    return 0.18;
                if (eType.StartsWith("PS M3W1NP"))
                    return 0.45;
                if (eType.StartsWith("PS M3W1MP"))
                    return 0.34;
                if (eType.StartsWith("PS M3W1HP"))
                    return 0.22;
                if (eType.StartsWith("PS M3W1BL"))
                    return 0.14;
                if (eType.StartsWith("PS F1W1NP"))
                    return 0.35;
                if (eType.StartsWith("PS F1W1MP"))
                    return 0.24;
                if (eType.StartsWith("PS F1W1HP"))
                    return 0.16;
                if (eType.StartsWith("PS F1W1BL"))
                    return 0.1;
                if (eType.StartsWith("PS F2W1NP"))
                    return 0.26;
                if (eType.StartsWith("PS F2W1MP"))
                    return 0.18;
                if (eType.StartsWith("PS F2W1HP"))
                    return 0.12;
                if (eType.StartsWith("PS F2W1BL"))
                    return 0.07;
                if (eType.StartsWith("PS F3W1NP"))
                    return 0.16;
                if (eType.StartsWith("PS F3W1MP"))
                    return 0.1;
                if (eType.StartsWith("PS F3W1HP"))
                    return 0.07;
                if (eType.StartsWith("PS F3W1BL"))
                    return 0.04;
                if (eType.StartsWith("PS L1W1NP"))
                    return 0.07;
                if (eType.StartsWith("PS L1W1MP"))
                    return 0.04;
                if (eType.StartsWith("PS L1W1HP"))
                    return 0.02;
                if (eType.StartsWith("PS L1W1BL"))
                    return 0.01;
                if (eType.StartsWith("PS L2W1NP"))
                    return 0.05;
                if (eType.StartsWith("PS L2W1MP"))
                    return 0.03;
                if (eType.StartsWith("PS L2W1HP"))
                    return 0.01;
                if (eType.StartsWith("PS L2W1BL"))
                    return 0.01;
                if (eType.StartsWith("PS L3W1NP"))
                    return 0.03;
                if (eType.StartsWith("PS L3W1MP"))
                    return 0.01;
                if (eType.StartsWith("PS L3W1HP"))
                    return 0.01;
                if (eType.StartsWith("PS L3W1BL"))
                    return 0.01;
                if (eType.StartsWith("PS L4W1NP"))
                    return 0.0;
                if (eType.StartsWith("PS L4W1MP"))
                    return 0.0;
                if (eType.StartsWith("PS L4W1HP"))
                    return 0.0;
                if (eType.StartsWith("PS L4W1BL"))
                    return 0.0;
                if (eType.StartsWith("PS L5W1NP"))
                    return 0.0;
                if (eType.StartsWith("PS L5W1MP"))
                    return 0.0;
                if (eType.StartsWith("PS L5W1HP"))
                    return 0.0;
                if (eType.StartsWith("PS L5W1BL"))
                    return 0.0;
                if (eType.StartsWith("PS C1W2NP"))
                    return 0.85;
                if (eType.StartsWith("PS C1W2MP"))
                    return 0.65;
                if (eType.StartsWith("PS C1W2HP"))
                    return 0.5;
                if (eType.StartsWith("PS C1W2BL"))
                    return 0.45;
                if (eType.StartsWith("PS C2W2NP"))
                    return 0.65;
                if (eType.StartsWith("PS C2W2MP"))
                    return 0.5;
                if (eType.StartsWith("PS C2W2HP"))
                    return 0.35;
                if (eType.StartsWith("PS C2W2BL"))
                    return 0.3;
                if (eType.StartsWith("PS M1W2NP"))
                    return 0.58;
                if (eType.StartsWith("PS M1W2MP"))
                    return 0.44;
                if (eType.StartsWith("PS M1W2HP"))
                    return 0.28;
                if (eType.StartsWith("PS M1W2BL"))
                    return 0.22;
                if (eType.StartsWith("PS M2W2NP"))
                    return 0.45;
                if (eType.StartsWith("PS M2W2MP"))
                    return 0.34;
                if (eType.StartsWith("PS M2W2HP"))
                    return 0.22;
                if (eType.StartsWith("PS M2W2BL"))
                    return 0.18;
                if (eType.StartsWith("PS M3W2NP"))
                    return 0.35;
                if (eType.StartsWith("PS M3W2MP"))
                    return 0.24;
                if (eType.StartsWith("PS M3W2HP"))
                    return 0.16;
                if (eType.StartsWith("PS M3W2BL"))
                    return 0.13;
                if (eType.StartsWith("PS F1W2NP"))
                    return 0.26;
                if (eType.StartsWith("PS F1W2MP"))
                    return 0.18;
                if (eType.StartsWith("PS F1W2HP"))
                    return 0.12;
                if (eType.StartsWith("PS F1W2BL"))
                    return 0.09;
                if (eType.StartsWith("PS F2W2NP"))
                    return 0.18;
                if (eType.StartsWith("PS F2W2MP"))
                    return 0.12;
                if (eType.StartsWith("PS F2W2HP"))
                    return 0.09;
                if (eType.StartsWith("PS F2W2BL"))
                    return 0.06;
                if (eType.StartsWith("PS F3W2NP"))
                    return 0.09;
                if (eType.StartsWith("PS F3W2MP"))
                    return 0.06;
                if (eType.StartsWith("PS F3W2HP"))
                    return 0.04;
                if (eType.StartsWith("PS F3W2BL"))
                    return 0.02;
                if (eType.StartsWith("PS L1W2NP"))
                    return 0.05;
                if (eType.StartsWith("PS L1W2MP"))
                    return 0.03;
                if (eType.StartsWith("PS L1W2HP"))
                    return 0.01;
                if (eType.StartsWith("PS L1W2BL"))
                    return 0.01;
                if (eType.StartsWith("PS L2W2NP"))
                    return 0.03;
                if (eType.StartsWith("PS L2W2MP"))
                    return 0.01;
                if (eType.StartsWith("PS L2W2HP"))
                    return 0.01;
                if (eType.StartsWith("PS L2W2BL"))
                    return 0.01;
                if (eType.StartsWith("PS L3W2NP"))
                    return 0.0;
                if (eType.StartsWith("PS L3W2MP"))
                    return 0.0;
                if (eType.StartsWith("PS L3W2HP"))
                    return 0.0;
                if (eType.StartsWith("PS L3W2BL"))
                    return 0.0;
                if (eType.StartsWith("PS L4W2NP"))
                    return 0.0;
                if (eType.StartsWith("PS L4W2MP"))
                    return 0.0;
                if (eType.StartsWith("PS L4W2HP"))
                    return 0.0;
                if (eType.StartsWith("PS L4W2BL"))
                    return 0.0;
                if (eType.StartsWith("PS L5W2NP"))
                    return 0.0;
                if (eType.StartsWith("PS L5W2MP"))
                    return 0.0;
                if (eType.StartsWith("PS L5W2HP"))
                    return 0.0;
                if (eType.StartsWith("PS L5W2BL"))
                    return 0.0;
                if (eType.StartsWith("F C1W1"))
                    return 0.9;
                if (eType.StartsWith("F C2W1"))
                    return 0.8;
                if (eType.StartsWith("F M1W1"))
                    return 0.72;
                if (eType.StartsWith("F M2W1"))
                    return 0.58;
                if (eType.StartsWith("F M3W1"))
                    return 0.45;
                if (eType.StartsWith("F F1W1"))
                    return 0.35;
                if (eType.StartsWith("F F2W1"))
                    return 0.26;
                if (eType.StartsWith("F F3W1"))
                    return 0.16;
                if (eType.StartsWith("F L1W1"))
                    return 0.07;
                if (eType.StartsWith("F L2W1"))
                    return 0.05;
                if (eType.StartsWith("F L3W1"))
                    return 0.03;
                if (eType.StartsWith("F L4W1"))
                    return 0.0;
                if (eType.StartsWith("F L5W1"))
                    return 0.0;
                if (eType.StartsWith("F C1W2"))
                    return 0.85;
                if (eType.StartsWith("F C2W2"))
                    return 0.65;
                if (eType.StartsWith("F M1W2"))
                    return 0.58;
                if (eType.StartsWith("F M2W2"))
                    return 0.45;
                if (eType.StartsWith("F M3W2"))
                    return 0.35;
                if (eType.StartsWith("F F1W2"))
                    return 0.26;
                if (eType.StartsWith("F F2W2"))
                    return 0.18;
                if (eType.StartsWith("F F3W2"))
                    return 0.09;
                if (eType.StartsWith("F L1W2"))
                    return 0.05;
                if (eType.StartsWith("F L2W2"))
                    return 0.03;
                if (eType.StartsWith("F L3W2"))
                    return 0.0;
                if (eType.StartsWith("F L4W2"))
                    return 0.0;
                if (eType.StartsWith("F L5W2"))
                    return 0.0;
                if (eType.StartsWith("F C1"))
                    return 0.95;
                if (eType.StartsWith("F C2"))
                    return 0.9;
                if (eType.StartsWith("F M1"))
                    return 0.8;
                if (eType.StartsWith("F M2"))
                    return 0.7;
                if (eType.StartsWith("F M3"))
                    return 0.6;
                if (eType.StartsWith("F F1"))
                    return 0.5;
                if (eType.StartsWith("F F2"))
                    return 0.38;
                if (eType.StartsWith("F F3"))
                    return 0.2;
                if (eType.StartsWith("F L1"))
                    return 0.1;
                if (eType.StartsWith("F L2"))
                    return 0.05;
                if (eType.StartsWith("F L3"))
                    return 0.0;
                if (eType.StartsWith("F L4"))
                    return 0.0;
                if (eType.StartsWith("F L5"))
                    return 0.00;
                if (eType.StartsWith("GS 1NP"))
                    return 2;
                if (eType.StartsWith("GS 1MP"))
                    return 1.6;
                if (eType.StartsWith("GS 1HP"))
                    return 1.15;
                if (eType.StartsWith("GS INP"))
                    return 1.5;
                if (eType.StartsWith("GS IMP"))
                    return 1.2;
                if (eType.StartsWith("GS IHP"))
                    return 0.8;
                if (eType.StartsWith("GS ONP"))
                    return 0.75;
                if (eType.StartsWith("GS OMP"))
                    return 0.25;
                if (eType.StartsWith("GS OHP"))
                    return 0.15;
                if (eType.StartsWith("Pen"))
                    return 2;
                if (eType.StartsWith("GS OG"))
                    return 2.9;
                if (eType.StartsWith("45") && !(eType.EndsWith("SPW") || eType.EndsWith("SPL")))
                    return getValue(eType.Replace("45 ", "F "));
            }
            return 0;
        }
    }
}
