using System;
using System.Collections.Generic;
using System.Drawing;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// One recorded point of a signature stroke. Consecutive points with the same ShapeNumber
    /// belong to the same stroke and are joined by a line.
    /// </summary>
    [Serializable]
    public class Shape
    {
        public Shape(Point L, float W, Color C, int ShapeNum)
        {
            Location = L;
            Width = W;
            Colour = C;
            ShapeNumber = ShapeNum;
        }

        public Point Location { get; set; }
        public float Width { get; set; }
        public Color Colour { get; set; }
        public int ShapeNumber { get; set; }
    }

    /// <summary>
    /// The points of a signature in the order they were drawn; serialized with the design.
    /// </summary>
    [Serializable]
    public class Shapes
    {
        private List<Shape> _Shapes = new List<Shape>();

        public int NumberOfShapes()
        {
            return _Shapes.Count;
        }

        public Shape GetShape(int index)
        {
            return _Shapes[index];
        }

        public void NewShape(Point L, float W, Color C, int ShapeNum)
        {
            _Shapes.Add(new Shape(L, W, C, ShapeNum));
        }
    }
}
