/*
 * Holds the rows parsed from the computer search output, one array per line.
 */
using System.Collections.Generic;

namespace NetCheckTool.Manager
{
    class ComputerSearchMan
    {
        public List<string[]> arrResult;
    }
}
