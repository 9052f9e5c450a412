using UnityEngine;

#pragma warning disable

public class LastThumbnailSprite : MonoBehaviour
{
    private Texture2D myThumbnailTexture;
    private Sprite myThumbnailSprite;
    private SpriteRenderer mySpriteRenderer;

    private int thumbnailWidth = 128;
    private int thumbnailHeight = 128;
    private bool thumbnailReady;

    private void Awake()
    {
        mySpriteRenderer = GetComponent<SpriteRenderer>();
        // The height follows the screen's proportions: a 1920×1080 screen gives 128 × 0.5625 = 72
        // pixels.
        float aspect = (float)Screen.height / Screen.width;
        thumbnailHeight = Mathf.RoundToInt(thumbnailWidth * aspect);

        myThumbnailTexture = new Texture2D(thumbnailWidth, thumbnailHeight, TextureFormat.RGBA32, false);
        myThumbnailTexture.wrapMode = TextureWrapMode.Clamp;
        // Everyplay writes thumbnails into this texture, so it must exist before any recording
        // starts.
        Everyplay.SetThumbnailTargetTexture(myThumbnailTexture);
        Everyplay.ThumbnailTextureReady += ThumbnailTextureReady;

        Everyplay.RecordingStarted += RecordingStarted;
        Everyplay.RecordingStopped += RecordingStopped;
    }

    // The Everyplay events are static, so the handlers are removed when this object goes (a scene
    // change), or later recordings would still call them.
    private void OnDestroy()
    {
        Everyplay.ThumbnailTextureReady -= ThumbnailTextureReady;
        Everyplay.RecordingStarted -= RecordingStarted;
        Everyplay.RecordingStopped -= RecordingStopped;
    }

    private void RecordingStarted()
    {
        // The old sprite is cleared so a stale thumbnail is not shown during a new recording.
        mySpriteRenderer.sprite = null;
        StartCoroutine(TakeThumbnail());
    }

    private void ThumbnailTextureReady(Texture2D texture, bool portrait)
    {
        if (texture == myThumbnailTexture)
        {
        }
    }

    private void RecordingStopped()
    {
        UpdateSprite();
    }

    private System.Collections.IEnumerator TakeThumbnail()
    {
        // The one-second delay lets the recording run before the thumbnail is captured.
        yield return new WaitForSeconds(1.0f);
        Everyplay.TakeThumbnail();
    }

    private void UpdateSprite()
    {
        // The rect covers the whole texture. Vector2.zero puts the pivot at the bottom-left
        // corner. The previous recording's sprite is destroyed first, so they don't pile up.
        if (myThumbnailSprite != null)
        {
            Destroy(myThumbnailSprite);
        }
        myThumbnailSprite = Sprite.Create(myThumbnailTexture, new Rect(0, 0, thumbnailWidth, thumbnailHeight), Vector2.zero);
        mySpriteRenderer.sprite = myThumbnailSprite;
    }
}
