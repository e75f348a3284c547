using UnityEngine;
using UnityEngine.UI;

public class PageManager : MonoBehaviour
{
    public GameObject[] pages; // Array of page GameObjects
    /// <summary>
    /// Starts at 0, so the first array entry is shown first.
    /// </summary>
    private int currentPageIndex;

    public Button nextButton; // Button to go to the next page
    public Button prevButton; // Button to go to the previous page

    /// <summary>
    /// pages must hold at least one entry, or showing page 0 throws.
    /// </summary>
    void Start()
    {
        // Set the default active page
        SetActivePage(currentPageIndex);

        // Add listeners to buttons
        nextButton.onClick.AddListener(MoveToNextPage);
        prevButton.onClick.AddListener(MoveToPreviousPage);
    }

    /// <summary>
    /// Hides all, then shows one, so exactly one page is active afterwards; a null entry throws.
    /// </summary>
    void SetActivePage(int index)
    {
        // Deactivate all pages
        foreach (GameObject page in pages)
        {
            page.SetActive(false);
        }

        // Activate the current page
        pages[index].SetActive(true);
    }

    void MoveToNextPage()
    {
        // Move to the next page
        if (currentPageIndex < pages.Length - 1)
        {
            currentPageIndex++;
            SetActivePage(currentPageIndex);
        }
    }

    void MoveToPreviousPage()
    {
        // Move to the previous page
        if (currentPageIndex > 0)
        {
            currentPageIndex--;
            SetActivePage(currentPageIndex);
        }
    }
}
