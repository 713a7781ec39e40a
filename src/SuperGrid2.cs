using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Microsoft.VisualBasic;
using System.Windows.Shapes;

namespace FootballStats
{
    public class SuperGrid2:SuperGrid
    {
        protected List<Label> labels;
        protected int itemsPerRow;
        protected int maxX, maxY;

        public SuperGrid2(Grid _grd):base(_grd)
        {
            labels = new List<Label>();
            itemsPerRow = 200;

            maxX = 0;
            maxY = 0;

            int i=0;
            do
            {
                labels.Add(null);
                i += 1;
            } while (i <= 40000);
        }

        public override void clear(bool forceFullClear = false)
        {
            maxX = 0;
            maxY = 0;
            if (forceFullClear)
            {
                grd.RowDefinitions.Clear();
                grd.ColumnDefinitions.Clear();
                grd.Children.Clear();

                for (int i = 0; i <= labels.Count - 1; i++)
                {
                    labels[i] = null;
                }
            }
            else
            {
                // Reusing existing labels
                for (int x = 0; x <= grd.ColumnDefinitions.Count - 1; x++)
                {
                    for (int y = 0; y <= grd.RowDefinitions.Count - 1; y++)
                    {
                        if (labels[x + y * itemsPerRow] != null)
                        {
                            labels[x + y * itemsPerRow].Visibility = Visibility.Hidden;
                        }
                    }
                }

                // Remove rectangles
                List<Rectangle> rs = new List<Rectangle>();
                foreach (object o in grd.Children)
                {
                    if (o is Rectangle)
                    {
                        rs.Add((Rectangle)o);
                    }
                }
                foreach (Rectangle r in rs)
                {
                    grd.Children.Remove(r);
                }
            }

        }

        public override Label setTextAt(int x, int y, String txt, bool highlightOnMouseover = false, int forceColor = 0)
        {
            Label lbl;
            if (labels[x + y * itemsPerRow] == null)
            {
                lbl = Utils.labelInGrid(grd, x, y, txt, highlightOnMouseover, forceColor);
                labels[x + y * itemsPerRow] = lbl;
            }
            else
            {
                lbl = labels[x + y * itemsPerRow];
                Utils.setLabelContentWithDecorations(lbl, txt, highlightOnMouseover, forceColor);
                lbl.Visibility = Visibility.Visible;
            }
            return lbl;
        }

        public override Label getAt(int x, int y)
        {
            return (labels[x + y * itemsPerRow]);
        }

        public override void addRow(int size)
        {
            if (grd.RowDefinitions.Count > maxY)
            {
                if (grd.RowDefinitions[maxY].Height.Value != size)
                {
                    grd.RowDefinitions[maxY].Height = new GridLength(size);
                }
            }
            else
            {
                Utils.addRowToGrid(ref grd, size);
            }
            while (labels.Count < (maxY + 1) * itemsPerRow)
            {
                labels.Add(null);
            }

            maxY++;
        }

        public override void addColumn(int size)
        {
            if (grd.ColumnDefinitions.Count > maxX)
            {
                if (grd.ColumnDefinitions[maxX].Width.Value != size)
                {
                    grd.ColumnDefinitions[maxX].Width = new GridLength(size);
                }
            }
            else
            {
                Utils.addColumnToGrid(ref grd, size);
            }

            maxX++;
        }

        public override void fillWithEmptyLabels()
        {
            for (int x = 0; x <= maxX-1; x++)
            {
                for (int y = 0; y <= maxY-1; y++)
                {
                    if ((labels[x + y * itemsPerRow] == null || labels[x + y * itemsPerRow].Visibility == Visibility.Hidden))
                    {
                        if (labels[x + y * itemsPerRow] == null)
                        {
                            Label lbl = Utils.labelInGrid(grd, x, y, "");
                            labels[x + y * itemsPerRow] = lbl;
                        }
                        else
                        {
                            Label lbl = labels[x + y * itemsPerRow];
                            Utils.setLabelContentWithDecorations(lbl, "", false, 0);
                            lbl.Visibility = Visibility.Visible;
                        }
                    }
                }
            }
        }

        public override void rowOfLabelsInGridColored(int y, int forceColor, params String[] txts)
        {
            if (y >= maxY)
            {
                addRow(25);
            }
            int x=0;
            foreach (String txt in txts)
            {
                setTextAt(x, y, txt, false, forceColor);
                x += 1;
            }
        }

        public override void finalizeUpdate()
        {
            for (int r = maxY; r <= grd.RowDefinitions.Count - 1; r++)
            {
                grd.RowDefinitions[r].Height = new GridLength(0);
            }
            for (int c = maxX; c <= grd.ColumnDefinitions.Count - 1; c++)
            {
                grd.ColumnDefinitions[c].Width = new GridLength(0);
            }
        }
    }
}
