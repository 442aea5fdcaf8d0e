/*
 * Quick render source: events, the loop region, or regions.
 */
namespace Brivevia.QuickRender {

  public enum QuickRenderSource {
    Events,
    LoopRegion,
    Regions
  }

}
