/*
 * Defines the JSON shape of the oxygen config: blocks that each link a list of level layout ids to
 * air and damage values.
 */
using MTFO.Utilities;
using System.Collections.Generic;
using System.Text.Json;

namespace Oxygen.Utils
{
	public class OxygenConfig
	{
		/// <summary>
		/// A new config starts with one default block: layout 0, all numbers zero, no glass
		/// shatter.
		/// </summary>
		public List<OxygenBlock> Blocks { get; set; } = new List<OxygenBlock>() { new OxygenBlock() };
	}

    public class OxygenBlock
    {
		public List<uint> LevelLayouts { get; set; } = new List<uint>() { 0 };

        public float AirLoss { get; set; } = 0f;
        public float AirGain { get; set; } = 0f;
        public float DamageTime { get; set; } = 0f;
        public float DamageAmount { get; set; } = 0f;
        public bool ShatterGlass { get; set; } = false;
        public float ShatterAmount { get; set; } = 0f;
    }
}
