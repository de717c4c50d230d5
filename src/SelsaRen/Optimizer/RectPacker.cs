using System.Collections.Generic;
using LanriLix.Core;
using LanriLix.Math;

namespace SelsaRen.Optimizer
{
    /// <summary>
    /// A candidate corner where the next rectangle may be put.
    /// </summary>
    public class PackerPos
    {
        public int x;
        public int y;

        public PackerPos(int x, int y)
        {
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// A rectangle to pack, with the model and world box it stands for.
    /// </summary>
    public class PackerRect
    {
        public int x;
        public int y;
        public int w;
        public int h;
        public Object3D obj;
        public Box3 box3;

        public PackerRect(int x, int y, int w, int h, Object3D obj, Box3 box3)
        {
            this.x = x;
            this.y = y;
            this.w = w;
            this.h = h;
            this.obj = obj;
            this.box3 = box3;
        }

        public bool Intersects(PackerRect r)
        {
            return x < r.x + r.w && r.x < x + w && y < r.y + r.h && r.y < y + h;
        }
    }

    /// <summary>
    /// Corner-anchored rectangle packing: each placed rectangle offers its top-left and
    /// bottom-right neighbours as new anchors, and the area doubles (up to the limit) when a
    /// rectangle fits nowhere. vRects keeps the order of the calls.
    /// </summary>
    public class RectPacker
    {
        public List<PackerPos> vPositions = new List<PackerPos>();
        public List<PackerRect> vRects = new List<PackerRect>();
        private int width;
        private int height;

        public RectPacker(int w, int h)
        {
            width = w;
            height = h;
            vPositions.Add(new PackerPos(0, 0));
        }

        private bool IsFree(PackerRect r)
        {
            if (r.x < 0 || r.y < 0 || r.x + r.w > width || r.y + r.h > height)
            {
                return false;
            }
            foreach (PackerRect placed in vRects)
            {
                if (placed.Intersects(r))
                {
                    return false;
                }
            }
            return true;
        }

        private void AddPosition(PackerPos p)
        {
            // Anchors nearest the origin are tried first.
            int i = 0;
            while (i < vPositions.Count && vPositions[i].x + vPositions[i].y <= p.x + p.y)
            {
                i++;
            }
            vPositions.Insert(i, p);
        }

        private bool AddAtEmptySpot(PackerRect r)
        {
            for (int i = 0; i < vPositions.Count; i++)
            {
                PackerRect test = new PackerRect(vPositions[i].x, vPositions[i].y, r.w, r.h, r.obj, r.box3);
                if (!IsFree(test))
                {
                    continue;
                }
                vPositions.RemoveAt(i);
                // Slide towards the origin as far as the free space allows.
                int dx = 0, dy = 0;
                while (test.x - dx - 1 >= 0 && IsFree(new PackerRect(test.x - dx - 1, test.y, r.w, r.h, null, null)))
                {
                    dx++;
                }
                while (test.y - dy - 1 >= 0 && IsFree(new PackerRect(test.x, test.y - dy - 1, r.w, r.h, null, null)))
                {
                    dy++;
                }
                if (dy > dx)
                {
                    r.y = test.y - dy;
                    r.x = test.x;
                }
                else
                {
                    r.x = test.x - dx;
                    r.y = test.y;
                }
                vRects.Add(r);
                AddPosition(new PackerPos(r.x, r.y + r.h));
                AddPosition(new PackerPos(r.x + r.w, r.y));
                return true;
            }
            return false;
        }

        /// <summary>
        /// Places r (setting its x and y) without overlapping earlier ones, growing the area up to
        /// maxW × maxH. Returns false, with nothing changed, when it does not fit.
        /// </summary>
        public bool addAtEmptySpotAutoGrow(PackerRect r, int maxW, int maxH)
        {
            if (r.w <= 0 || r.h <= 0)
            {
                return true;
            }
            int orgW = width;
            int orgH = height;
            while (!AddAtEmptySpot(r))
            {
                if (width >= maxW && height >= maxH)
                {
                    width = orgW;
                    height = orgH;
                    return false;
                }
                // Grow the smaller side first, then both.
                if (width < maxW && (width <= height || height >= maxH))
                {
                    width = System.Math.Min(width * 2, maxW);
                }
                else
                {
                    height = System.Math.Min(height * 2, maxH);
                }
            }
            return true;
        }
    }
}
