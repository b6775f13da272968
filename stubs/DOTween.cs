// Stand-in for DOTween: src/ imports DG.Tweening and uses nothing in it.
namespace DG.Tweening { }
