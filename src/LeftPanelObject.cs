namespace FootballStats
{
    public class LeftPanelObject
    {
        // the types up to DeadBallPlayerTotal are data rows, the others labels
        public enum LeftPanelObjectType
        {
            Player,
            Team,
            Total,
            Average,
            DeadBallPlayerTotal,
            Label,
            LabelSmall,
            NarrowPanelLabel,
            MorePlayers
        }

        public LeftPanelObjectType objectType;
        public string objectId;
        public string readableName;
        public string shortName;

        public LeftPanelObject(string objectId, string readableName = null, string shortName = null)
            : this(LeftPanelObjectType.Player, objectId, readableName, shortName)
        {
        }

        public LeftPanelObject(LeftPanelObjectType objectType, string objectId, string readableName = null, string shortName = null)
        {
            this.objectType = objectType;
            this.objectId = objectId;
            this.readableName = readableName ?? objectId;
            this.shortName = shortName ?? this.readableName;
        }
    }
}
