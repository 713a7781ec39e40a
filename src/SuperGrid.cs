using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.VisualBasic;

namespace FootballStats
{
    public class SuperGrid
    {
        protected Grid grd;
        protected MouseButtonEventHandler leftClickHandler = null;
        protected MouseButtonEventHandler rightClickHandler = null;

        public SuperGrid(Grid _grd)
        {
            grd = _grd;
            grd.MouseLeftButtonDown += new MouseButtonEventHandler(this.leftClickHandlerWrapper);
            grd.MouseRightButtonDown += new MouseButtonEventHandler(this.rightClickHandlerWrapper);
        }

        public virtual void clear(bool forceFullClear = false)
        {
            grd.RowDefinitions.Clear();
            grd.ColumnDefinitions.Clear();
            grd.Children.Clear();
        }

        public virtual Label setTextAt(int x, int y, String txt, bool highlightOnMouseover = false, int forceColor = 0)
        {
            return (Utils.labelInGrid(grd, x, y, txt, highlightOnMouseover, forceColor));
        }

        public virtual Label getAt(int x, int y)
        {
            return (Utils.findLabelByCoords(grd, x, y));
        }
        public virtual void addRow(int size)
        {
            Utils.addRowToGrid(ref grd, size);
        }

        public virtual void addColumn(int size)
        {
            Utils.addColumnToGrid(ref grd, size);
        }

        public virtual void fillWithEmptyLabels()
        {
            bool[,] isEmpty = new bool[grd.ColumnDefinitions.Count + 1, grd.RowDefinitions.Count + 1];
            for (int x = 0; x <= grd.ColumnDefinitions.Count - 1; x++)
            {
                for (int y = 0; y <= grd.RowDefinitions.Count - 1; y++)
                {
                    isEmpty[x, y] = true;
                }
            }

            foreach (object o in grd.Children)
            {
                if (Grid.GetRow((UIElement)o) < grd.RowDefinitions.Count && Grid.GetColumn((UIElement)o) < grd.ColumnDefinitions.Count)
                    isEmpty[Grid.GetColumn((UIElement)o), Grid.GetRow((UIElement)o)] = false;
            }

            for (int x = 0; x <= grd.ColumnDefinitions.Count - 1; x++)
            {
                for (int y = 0; y <= grd.RowDefinitions.Count - 1; y++)
                {
                    if (grd.RowDefinitions[y].Height.Value >= 10 && isEmpty[x, y])
                    {
                        Utils.labelInGrid(grd, x, y, "");
                    }
                }
            }
        }

        public virtual void rowOfLabelsInGrid(int y, params String[] txts)
        {
          rowOfLabelsInGridColored(y, 0, txts);
        }

        public virtual void rowOfLabelsInGridColored(int y, int forceColor, params String[] txts)
        {
            bool rowAlreadyExists;
            if (grd.RowDefinitions.Count >= (y + 1))
            {
                rowAlreadyExists = true;
            }
            else
            {
                rowAlreadyExists = false;
                Utils.addRowToGrid(ref grd, 25);
            }

            int x = 0;
            Label lbl;
            foreach (String txt in txts)
            {
                if (rowAlreadyExists)
                {
                    lbl = Utils.findLabelByCoords(grd, x, y);
                    lbl.Content = txt;
                }
                else
                {
                    lbl = Utils.labelInGrid(grd, x, y, txt, false, forceColor);
                }
                x++;
            }
        }

        public virtual void finalizeUpdate()
        {

        }

        public virtual void setMouseHandlers(MouseButtonEventHandler leftClick, MouseButtonEventHandler rightClick)
        {
            leftClickHandler = leftClick;
            rightClickHandler = rightClick;
        }

        void leftClickHandlerWrapper(object sender, MouseButtonEventArgs e)
        {
            if (leftClickHandler != null)
            {
                this.leftClickHandler(sender, e);
            }
        }


        void rightClickHandlerWrapper(object sender, MouseButtonEventArgs e)
        {
            if (rightClickHandler != null)
            {
                this.rightClickHandler(sender, e);
            }
        }

        public virtual void scale(double x)
        {
            this.grd.RenderTransform = new System.Windows.Media.ScaleTransform(x, x);
        }
    }
}
