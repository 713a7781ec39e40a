using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace FootballStats
{
	using FootballStats.My.Resources;

	public partial class SP_Kickouts : StatisticsPage
	{
		public void continueInput_SpecialPanel(MatchEvent ev, string eType)
		{
			if (StringType.StrCmp(eType, "PS", false) == 0)
			{
			Utils.makePopupMenu(continueAfterPointShotMenu, ev, "PS CNP (Close No Pressure)", "PS CMP (Close Moderate Pressure)", "PS CHP (Close High Pressure)", "---", "PS MNP (Close/Mid No Pressure)", "PS MMP (Close/Mid Moderate Pressure)", "PS MHP (Close/Mid High Pressure)", "---", "PS FNP (Far/Mid No Pressure)", "PS FMP (Far/Mid Moderate Pressure)", "PS FHP (Far/Mid High Pressure)", "---", "PS WNP (Wide Angle No Pressure)", "PS WMP (Wide Angle Moderate Pressure)", "PS WHP (Wide Angle High Pressure)", "---", "PS LNP (Long Range No Pressure)", "PS LMP (Long Range Moderate Pressure)", "PS LHP (Long Range High Pressure)");
			}
			else if (StringType.StrCmp(eType, "GS", false) == 0)
			{
			Utils.makePopupMenu(continueAfterGoalShotMenu, ev, "GS OG (Open Goal)", "---", "GS 1NP (One-on-one No Pressure)", "GS 1MP (One-on-one Moderate Pressure)", "GS 1HP (One-on-one High Pressure)", "---", "GS INP (Shot inside box No Pressure)", "GS IMP (Shot inside box Moderate Pressure)", "GS IHP (Shot inside box High Pressure)", "---", "GS ONP (Shot outside box No Pressure)", "GS OMP (Shot outside box Moderate Pressure)", "GS OHP (Shot outside box High Pressure)");
			}
			else if (StringType.StrCmp(eType, "F", false) == 0)
			{
			Utils.makePopupMenu(continueAfterFreeMenu, ev, "F C (Close)", "F M (Close/Mid)", "F F (Far/Mid)", "F W (Wide Angle)", "F L (Long Range)");
			}
			else
			{
				continueInput3a(ev, eType);
			}
		}


		public override List<string> getRightPanelHeader()
		{
			if (vs.newKO)
			{
				int tableMode = checked(vs.tableMode % 100);
				switch (tableMode)
				{
					case 13:
					case 14:
						if (vs.fullTable)
						{
							return Utils.makeList("Total", "Won", "Lost", "Score|Scored", "Conc.|Conceded", "Ratio", "Wide", "Fail|Failed Short Shot", "Turn|Turnover", "V1|Expected Value (this team)", "V2|Expected Value (opponent team)", "ExpV|Expected value (total)", "ExpS|Expected score");
						}
						else
						{
							return Utils.makeList("Total", "Won", "Lost", "Score|Scored", "Conc.|Conceded", "Ratio", "V1|Expected Value (this team)", "V2|Expected Value (opponent team)", "ExpV|Expected value (total)", "ExpS|Expected score");
						}
					default:
						if (vs.fullTable)
						{
							return Utils.makeList("Total", "Won", "Lost", "Score|Scored", "Conc.|Conceded", "Ratio", "Wide", "Fail|Failed Short Shot", "Turn|Turnover", "V1|Expected Value (this team)", "V2|Expected Value (opponent team)", "ExpV|Expected value (total)", "ExpS|Expected score");
						}
						else
						{
							return Utils.makeList("Total", "Won", "Lost", "Score|Scored", "Conc.|Conceded", "Ratio", "V1|Expected Value (this team)", "V2|Expected Value (opponent team)", "ExpV|Expected value (total)", "ExpS|Expected score");
						}
				}
			}
			else
			{
				return Utils.makeList("Total", "Won", "Lost", "Score|Scored", "Conc.|Conceded", "Ratio");
			}
		}


		public override List<int> getRightPanelColWidths()
		{
			if (vs.newKO)
			{
				int tableMode = checked(vs.tableMode % 100);
				switch (tableMode)
				{
					case 13:
					case 14:
						if (vs.fullTable)
						{
							return Utils.makeList(40, 40, 40, 55, 55, 50, 50, 50, 50, 50, 50, 50, 50);
						}
						else
						{
							return Utils.makeList(40, 40, 40, 55, 55, 50, 50, 50, 50, 50);
						}
					default:
						if (vs.fullTable)
						{
							return Utils.makeList(40, 40, 40, 55, 55, 50, 50, 50, 50, 50, 50, 50, 50);
						}
						else
						{
							return Utils.makeList(40, 40, 40, 55, 55, 50, 50, 50, 50, 50);
						}
				}
			}
			else
			{
				return Utils.makeList(40, 40, 40, 55, 55, 50);
			}
		}


		private bool isFirstPossession(string eType, string subType)
		{
			if ((eType.StartsWith("W") & (subType.StartsWith("SG") | subType.StartsWith("SP") | subType.StartsWith("MF"))) | (eType.StartsWith("L") & (subType.StartsWith("CG") | subType.StartsWith("CP") | subType.StartsWith("CMF"))))
			{
				return true;
			}
			return false;
		}


		public static double getValue(MatchEvent ev)
		{
			if (ev.eType.StartsWith("PS ") & isDoublePoint(ev))
			{
				return getValue(ev.eType) * 2d;
			}
			return getValue(ev.eType);
		}
	}
}
