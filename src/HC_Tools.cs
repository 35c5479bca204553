using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    class HC_Tools
    {
        /// <summary>
        /// Returns one centre point per core of a hexagonal lattice with unit spacing between
        /// neighbouring cores. The array is sized by findNumberOfCores, but the ring loops below
        /// fill 1 + 3*rings*(rings+1) entries, so the design's core count must be at least that.
        /// </summary>
        public static Hex_Coordinate[] loadHexagonalCoord(int rings, string CD, bool TaperedFiber, int[] Cores_in_Ring)
        {
            int num_Cores = findNumberOfCores(rings, CD, TaperedFiber, Cores_in_Ring);

            Hex_Coordinate[] hexagon = new Hex_Coordinate[num_Cores]; //one coordinate for each core of the design

            // Vertical distance between lattice rows when neighbours are one unit apart.
            double sin60 = Math.Sin(Math.PI / 3);

            //The first core for all rings is the core in the middle.
            hexagon[0].Xc = 0; hexagon[0].Yc = 0;

            // With no rings, only the centre core at the origin is returned.
            if (rings == 0) return hexagon;
            else
            {
                //With one or more rings, the top level is the first row in the center column.
                hexagon[1].Xc = -0.5; hexagon[1].Yc = sin60;
                hexagon[2].Xc = 0.5; hexagon[2].Yc = sin60;

                //Next come two columns to either side.
                hexagon[3].Xc = 1; hexagon[3].Yc = 0;
                hexagon[4].Xc = 0.5; hexagon[4].Yc = -sin60;
                hexagon[5].Xc = -0.5; hexagon[5].Yc = -sin60;
                hexagon[6].Xc = -1; hexagon[6].Yc = 0;

                //Left to fill in outer layers.
                if (rings > 1)
                {
                    //n = row above middle
                    //r = row below middle

                    //starting with the beginning core, count over columns:
                    //Up, from center of ring going out, 2nd column from center is next iteration's row 1. Add one to row 1 and r.
                    //Add one to row N and 2nd column from center.
                    //Add one, subtract half and down to row r and 4th column from center.
                    //Add one, subtract half and down to row r and 5th column from center.
                    //Add zero, subtract one and down to row r and 6th column from center
                    //Subtract one, subtract half and Up to row r and 7th column from center.
                    //Subtract one, subtract half and Up to row r and 8th column from center.

                    for (int ring = 2; ring <= rings; ring++)
                    {
                        int sum = 0;
                        int coreNum;
                        int sideStart;

                        //first find the last number of cores on the last ring.
                        for (int index = 0; index < ring; ++index) sum += index;
                        // Index of this ring's first core, which equals the count of all inner
                        // cores: 1 + 3*ring*(ring-1). For ring 2 this is 1 + 6*1 = 7.
                        coreNum = 1 + 6 * (sum);


                        //starting at the last ring's first core, and pretending to move out of the center
                        //for an instant, add one to row n and one to vertical (y) value; 
                        hexagon[coreNum].Xc = hexagon[coreNum - 1].Xc;
                        // Starts the ring 2*sin60 directly above the last core of the previous
                        // ring. For ring 2 the previous core is (-1, 0), so the new core is (-1,
                        // 1.732), which is a lattice point two units from the centre.
                        hexagon[coreNum].Yc = hexagon[coreNum - 1].Yc + 2 * sin60;
                        coreNum++;

                        //First column away from the center is next ring's row 1:
                        //Add one to r:
                        sideStart = coreNum;
                        // Each side loop runs exactly `ring` times and moves one unit. This loop
                        // moves right along the top edge.
                        for (int core = sideStart; core <= ring - 1 + sideStart; core++)
                        {
                            hexagon[coreNum].Xc = hexagon[coreNum - 1].Xc + 1;
                            hexagon[coreNum].Yc = hexagon[coreNum - 1].Yc;
                            coreNum++;
                        }

                        //Fourth column from center, down to row r:
                        sideStart = coreNum;
                        // Steps down and to the right along the upper right edge.
                        for (int core = sideStart; core <= ring - 1 + sideStart; core++)
                        {
                            hexagon[coreNum].Xc = hexagon[coreNum - 1].Xc + 0.5;
                            hexagon[coreNum].Yc = hexagon[coreNum - 1].Yc - sin60;
                            coreNum++;
                        }

                        //Fifth column from center, down to row r:
                        sideStart = coreNum;
                        // Steps down and to the left along the lower right edge.
                        for (int core = sideStart; core <= ring - 1 + sideStart; core++)
                        {
                            hexagon[coreNum].Xc = hexagon[coreNum - 1].Xc - 0.5;
                            hexagon[coreNum].Yc = hexagon[coreNum - 1].Yc - sin60;
                            coreNum++;
                        }

                        //Sixth column from center, subtract one, down to row r:
                        sideStart = coreNum;
                        // Steps left along the bottom edge.
                        for (int core = sideStart; core <= ring - 1 + sideStart; core++)
                        {
                            hexagon[coreNum].Xc = hexagon[coreNum - 1].Xc - 1;
                            hexagon[coreNum].Yc = hexagon[coreNum - 1].Yc;
                            coreNum++;
                        }

                        //Send the beam up to row n again:
                        sideStart = coreNum;
                        // Steps up and to the left along the lower left edge.
                        for (int core = sideStart; core <= ring - 1 + sideStart; core++)
                        {
                            hexagon[coreNum].Xc = hexagon[coreNum - 1].Xc - 0.5;
                            hexagon[coreNum].Yc = hexagon[coreNum - 1].Yc + sin60;
                            coreNum++;
                        }

                        //Eighth column continues to follow the center column, back to row N:
                        sideStart = coreNum;
                        // Runs ring-1 times, one fewer than the other sides, because the ring's
                        // first core already closes the loop. The ring therefore holds 1 + 5*ring
                        // + (ring-1) = 6*ring cores, which is 12 for ring 2.
                        for (int core = sideStart; core <= ring - 2 + sideStart; core++)
                        {
                            hexagon[coreNum].Xc = hexagon[coreNum - 1].Xc + 0.5;
                            hexagon[coreNum].Yc = hexagon[coreNum - 1].Yc + sin60;
                            coreNum++;
                        }
                    }
                }
                return hexagon; // the coordinates of the center of the cores for an optimally packed hexagonal grid
            }
        }

        //finds the number of cores for a given ring and cladding design.
        public static int findNumberOfCores(int Rings, string CD, bool TaperedFiber, int[] Cores_in_Ring)
        {
            int sum = 0;
            int num_Cores = 0;

            //if the central core is present, add one.
            if (TaperedFiber) { num_Cores = 1; }

            //if hexagonally packed, do the adding above for the number of cores.
            if (CD == "Hexagonal" || CD == "Segmented Hexagonal")
            {
                // For a hexagonal design the count is 1 + 3*Rings*(Rings+1), and TaperedFiber has
                // no effect. For example, Rings = 2 gives 19 cores.
                for (int index = 0; index <= Rings; ++index) sum += index;
                num_Cores = 1 + 6 * (sum);
            }
            else if (CD == "Circular")
            {
                // The centre core is always counted here. Cores_in_Ring[0] is skipped, so the
                // array needs more than Rings elements.
                sum = 1;
                for (int index = 1; index <= Rings; ++index) sum += Cores_in_Ring[index];
                num_Cores = sum;
            }


            // Any other CD value returns 1 when TaperedFiber is set and 0 otherwise.
            return num_Cores;
        }
    }
}
