// Stand-in for the design engine's hole (a CAD system of its own): it keeps only the state the main form reads and
// writes (ID, collar and toe, diameter, type, lock, loaded products, delay, selection, misfire); the engineering is not rebuilt.
using System;
using System.Collections.Generic;

namespace Galmevo.SPTunnels.Classes
{
    public struct Point3D
    {
        public double X, Y, Z;

        public Point3D(double x, double y, double z)
        {
            X = x; Y = y; Z = z;
        }

        public double DistanceTo(Point3D p)
        {
            double dx = X - p.X, dy = Y - p.Y, dz = Z - p.Z;
            return Math.Sqrt(dx * dx + dy * dy + dz * dz);
        }

        public static Point3D operator +(Point3D a, Point3D b)
        {
            return new Point3D(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        }
    }

    public enum HoleType { Normal, Dummy, Cut, Easer, Perimeter, Lifter }

    public class Hole
    {
        public string ID { get; set; } = "";
        public Point3D Collar { get; set; }
        public Point3D Toe { get; set; }
        public double Diameter { get; set; } = 45;
        public HoleType HoleType { get; set; }
        public bool Locked { get; set; }
        /// <summary>Products loaded, bottom to top; empty = empty hole.</summary>
        public List<string> Products { get; } = new List<string>();
        /// <summary>Delay in ms; null = no timing.</summary>
        public double? Delay { get; set; }
        public bool Selected { get; set; }
        public bool Misfire { get; set; }

        public bool IsEmpty { get { return Products.Count == 0; } }

        public Hole Clone()
        {
            var h = new Hole
            {
                ID = ID, Collar = Collar, Toe = Toe, Diameter = Diameter, HoleType = HoleType, Locked = Locked,
                Delay = Delay, Selected = Selected, Misfire = Misfire
            };
            h.Products.AddRange(Products);
            return h;
        }

        public override string ToString()
        {
            return ID;
        }
    }
}
