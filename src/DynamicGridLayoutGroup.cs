/*
 * Sizes the cells of the attached GridLayoutGroup so that exactly Column by Row cells, plus
 * spacing and padding, fill this RectTransform. It recomputes once in Awake and again whenever the
 * rect's dimensions change, in edit mode as well as play mode.
 */
using UnityEngine;
using UnityEngine.UI;

[ExecuteInEditMode]
[RequireComponent(typeof(GridLayoutGroup))]
public class DynamicGridLayoutGroup : MonoBehaviour
{
    private RectTransform parent;
    private GridLayoutGroup grid;

    public int column = 1;

    private int Column
    {
        get
        {
            // The getter writes the clamp back into the public field, so a zero or negative value
            // set in the inspector is reset to 1.
            if (column < 1)
                column = 1;
            return column;
        }
    }

    public int row = 1;

    private int Row
    {
        get
        {
            if (row < 1)
                row = 1;
            return row;
        }
    }

    void Awake()
    {
        parent = gameObject.GetComponent<RectTransform>();
        grid = gameObject.GetComponent<GridLayoutGroup>();

        OnRectTransformDimensionsChange();
    }

    private void OnRectTransformDimensionsChange()
    {
        // Components are fetched here if they are not yet cached.
        if (parent == null)
            parent = gameObject.GetComponent<RectTransform>();
        if (grid == null)
            grid = gameObject.GetComponent<GridLayoutGroup>();

        // Flexible means the grid fixes no column or row count, so the computed cell size alone
        // sets the layout.
        grid.constraint = GridLayoutGroup.Constraint.Flexible;

        // Rect width 400, 3 columns, spacing 10, padding 5 and 5 gives 400/3 - 20/3 - 5/3 - 5/3 =
        // 123.3, and 3·123.3 + 2·10 + 10 = 400.
        var width = parent.rect.width / Column - (grid.spacing.x * (Column - 1)) / Column - (grid.padding.left / (float)Column) - (grid.padding.right / (float)Column);
        var height = parent.rect.height / Row - (grid.spacing.y * (Row - 1)) / Row - (grid.padding.top / (float)Row) - (grid.padding.bottom / (float)Row);

        // If the size is not finite, the cells collapse to zero.
        if (float.IsInfinity(width) || float.IsNaN(width) || float.IsInfinity(height) || float.IsNaN(height))
            grid.cellSize = Vector2.zero;
        else
            grid.cellSize = new Vector2(width, height);
    }
}
