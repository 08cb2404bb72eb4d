// Stand-in for the ContinuousLine drawing helper: a line through screen points, drawn as GL lines in its colour.
using System.Collections.Generic;
using UnityEngine;

namespace ContinuousLine
{
    public class Line
    {
        public readonly List<Vector2> points = new List<Vector2>();
        public Color color;
        public int size;

        public Line(Color color, int size, Vector2 start)
        {
            this.color = color;
            this.size = size;
            points.Add(start);
        }

        public void AddPoint(Vector2 point)
        {
            points.Add(point);
        }

        public void ClearPoints()
        {
            points.Clear();
        }

        public void Draw()
        {
            if (points.Count < 2)
            {
                return;
            }
            GL.Begin(GL.LINES);
            GL.Color(color);
            for (int i = 1; i < points.Count; i++)
            {
                GL.Vertex3(points[i - 1].x, points[i - 1].y, 0);
                GL.Vertex3(points[i].x, points[i].y, 0);
            }
            GL.End();
        }

        public static void AssignLineMaterial(ref Material material)
        {
            if (!material)
            {
                material = new Material(Shader.Find("Hidden/Internal-Colored"));
                material.name = "LineMaterial";
            }
        }
    }
}
