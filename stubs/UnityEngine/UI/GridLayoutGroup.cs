// Part of the engine stand-in: a layout group that places its children in cells of one size, row by row or column by column.
namespace UnityEngine.UI
{
    public class GridLayoutGroup : LayoutGroup
    {
        public enum Corner
        {
            UpperLeft = 0,
            UpperRight = 1,
            LowerLeft = 2,
            LowerRight = 3
        }

        public enum Axis
        {
            Horizontal = 0,
            Vertical = 1
        }

        public enum Constraint
        {
            Flexible = 0,
            FixedColumnCount = 1,
            FixedRowCount = 2
        }

        /// <summary>
        /// Unity's grid also exposes startCorner and startAxis as public properties; this stub
        /// exposes them only as fields.
        /// </summary>
        [SerializeField]
        protected Corner m_StartCorner = Corner.UpperLeft;
        [SerializeField]
        protected Axis m_StartAxis = Axis.Horizontal;
        [SerializeField]
        protected Vector2 m_CellSize = new Vector2(100f, 100f);
        [SerializeField]
        protected Vector2 m_Spacing = Vector2.zero;
        [SerializeField]
        protected Constraint m_Constraint = Constraint.Flexible;
        [SerializeField]
        protected int m_ConstraintCount = 2;

        public Vector2 cellSize
        {
            get { return m_CellSize; }
            set
            {
                m_CellSize = value;
                SetDirty();
            }
        }

        public Vector2 spacing
        {
            get { return m_Spacing; }
            set
            {
                m_Spacing = value;
                SetDirty();
            }
        }

        public Constraint constraint
        {
            get { return m_Constraint; }
            set
            {
                m_Constraint = value;
                SetDirty();
            }
        }

        public int constraintCount
        {
            get { return m_ConstraintCount; }
            set
            {
                m_ConstraintCount = Mathf.Max(1, value);
                SetDirty();
            }
        }

        /// <summary>
        /// For a Flexible grid this stub reports the square-root column count as both min and
        /// preferred width; Unity's grid uses one column for the min width.
        /// </summary>
        public override void CalculateLayoutInputHorizontal()
        {
            base.CalculateLayoutInputHorizontal();
            int columns = m_Constraint == Constraint.FixedColumnCount ? m_ConstraintCount
                : m_Constraint == Constraint.FixedRowCount ? Ceil(rectChildren.Count, m_ConstraintCount)
                : Mathf.Max(1, (int)System.Math.Ceiling(System.Math.Sqrt(rectChildren.Count)));
            float size = m_Padding.horizontal + (m_CellSize.x + m_Spacing.x) * columns - m_Spacing.x;
            SetLayoutInputForAxis(size, size, -1f, 0);
        }

        public override void CalculateLayoutInputVertical()
        {
            int rows = m_Constraint == Constraint.FixedRowCount ? m_ConstraintCount : Ceil(rectChildren.Count, Columns());
            float size = m_Padding.vertical + (m_CellSize.y + m_Spacing.y) * rows - m_Spacing.y;
            SetLayoutInputForAxis(size, size, -1f, 1);
        }

        public override void SetLayoutHorizontal()
        {
            SetCellsAlongAxis(0);
        }

        public override void SetLayoutVertical()
        {
            SetCellsAlongAxis(1);
        }

        /// <summary>
        /// Gives at least 1 for a positive per, so here an empty grid still reports one row or
        /// column of cells. Unity rounds an empty count down to zero there.
        /// </summary>
        private static int Ceil(int count, int per)
        {
            return per <= 0 ? count : Mathf.Max(1, (count + per - 1) / per);
        }

        private int Columns()
        {
            if (m_Constraint == Constraint.FixedColumnCount)
            {
                return m_ConstraintCount;
            }
            if (m_Constraint == Constraint.FixedRowCount)
            {
                return Ceil(rectChildren.Count, m_ConstraintCount);
            }
            float width = rectTransform.rect.width - m_Padding.horizontal + m_Spacing.x;
            return Mathf.Max(1, (int)((width + 0.001f) / (m_CellSize.x + m_Spacing.x)));
        }

        private int Rows()
        {
            if (m_Constraint == Constraint.FixedRowCount)
            {
                return m_ConstraintCount;
            }
            if (m_Constraint == Constraint.FixedColumnCount)
            {
                return Ceil(rectChildren.Count, m_ConstraintCount);
            }
            float height = rectTransform.rect.height - m_Padding.vertical + m_Spacing.y;
            return Mathf.Max(1, (int)((height + 0.001f) / (m_CellSize.y + m_Spacing.y)));
        }

        private void SetCellsAlongAxis(int axis)
        {
            int count = rectChildren.Count;
            int cellsX = Columns();
            int cellsY = Rows();
            if (m_StartAxis == Axis.Horizontal)
            {
                cellsY = m_Constraint == Constraint.FixedRowCount ? cellsY : Ceil(count, cellsX);
            }
            else
            {
                cellsX = m_Constraint == Constraint.FixedColumnCount ? cellsX : Ceil(count, cellsY);
            }
            int usedX = Mathf.Clamp(cellsX, 1, Mathf.Max(1, count));
            int usedY = Mathf.Clamp(cellsY, 1, Mathf.Max(1, count));
            float required = axis == 0 ? usedX * m_CellSize.x + (usedX - 1) * m_Spacing.x : usedY * m_CellSize.y + (usedY - 1) * m_Spacing.y;
            float start = GetStartOffset(axis, required);
            for (int i = 0; i < count; i++)
            {
                int x = m_StartAxis == Axis.Horizontal ? i % cellsX : i / cellsY;
                int y = m_StartAxis == Axis.Horizontal ? i / cellsX : i % cellsY;
                if ((int)m_StartCorner % 2 == 1)
                {
                    x = usedX - 1 - x;
                }
                if ((int)m_StartCorner / 2 == 1)
                {
                    y = usedY - 1 - y;
                }
                int index = axis == 0 ? x : y;
                SetChildAlongAxis(rectChildren[i], axis, start + (m_CellSize[axis] + m_Spacing[axis]) * index, m_CellSize[axis]);
            }
        }
    }
}
