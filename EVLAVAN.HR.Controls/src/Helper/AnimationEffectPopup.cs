/*
 * Slides a WinForms control in one of four directions by repeated small steps, fading it as well
 * when it is a form subclass, and can then slide it back and hide it. Show records the control's
 * current location as the starting point and hands DoShow to DoEffect at ShowInterval. Each DoShow
 * call moves the control MoveSize pixels until it sits one width or height past that start. Close
 * runs DoClose at CloseInterval to step it back to the start, and raises Closed when it gets
 * there. The _isShowing and _isClosing flags keep the two animations from overlapping, and
 * auto-close chains Close after ClosePauseTime through Sleep.
 */
using DSkin.DirectUI;
using System;
using System.Windows.Forms;
using System.Drawing;

namespace EVLAVAN.HR.Controls.Helper
{
    /// <summary>
    /// 控件的弹出效果
    /// </summary>
    public class AnimationEffectPopup : IDisposable
    {
        /// <summary>
        /// 控件移动方式
        /// </summary>
        public enum AnimationMoveDirection 
        { 
            /// <summary>
            /// 从左往右
            /// </summary>
            Lefe2Right,
            /// <summary>
            /// 从右往左
            /// </summary>
             Right2Lefe,
            /// <summary>
            /// 由上往下
            /// </summary>
           Top2Boom,
            /// <summary>
            /// 由下往上
            /// </summary>
           Boom2Top,
            /// <summary>
            /// 原地弹出（不移动）
            /// </summary>
           ZoomIn
        };


        /// <summary>
        /// Backing delegate for Closed; OnClosed calls it when the close animation reaches the
        /// starting point.
        /// </summary>
        private EventHandler _closed;
        /// <summary>
        /// 关闭效果的回调
        /// </summary>
        public virtual event EventHandler Closed
        {
            add { EventDelegate.EventAdd(ref _closed, value); }
            remove { EventDelegate.EventRemove(ref _closed, value); }
        }

        /// <summary>
        /// Called from DoClose as soon as the last close step is done, before the final hide is
        /// applied.
        /// </summary>
        protected virtual void OnClosed(EventArgs e)
        {
            if (_closed != null)
                _closed(this, e);
        }

        #region 成员
        /// <summary>
        /// 目标控件
        /// </summary>
        private Control _cotrol;
        /// <summary>
        /// 是否正在显示
        /// </summary>
        private bool _isShowing = false;
        /// <summary>
        /// 是否正在关闭
        /// </summary>
        private bool _isClosing = false;

        /// <summary>
        /// 锁
        /// </summary>
        private static readonly object locker = new object();

        /// <summary>
        /// 父类宽度
        /// </summary>
        private int _parentWidth = 0;
        /// <summary>
        /// 父类高度
        /// </summary>
        private int _parentHeight = 0;

        /// <summary>
        /// Set once in the constructor and used by each step to decide whether to change opacity;
        /// IsSubclassOf is false for an instance whose type is exactly Form, so only derived form
        /// types fade.
        /// </summary>
        private bool _isForm = false;
        #endregion

        #region 构造函数  
        /// <summary>
        /// 显示控件
        /// </summary>
        /// <param name="cotrol">指定要处理的控件</param>
        public AnimationEffectPopup(Control cotrol)
        { 
            // Subscribing to Disposed lets the helper drop its reference through Dispose, so that
            // later Show and Close calls do nothing.
            this._cotrol = cotrol;
            _isForm = _cotrol.GetType().IsSubclassOf(typeof(Form));
            _cotrol.Disposed += new EventHandler(cotrol_Disposed);
        }

        /// <summary>
        /// 显示控件
        /// </summary>
        /// <param name="cotrol">指定要处理的控件</param>
        /// <param name="isAutoClose">是否自动关闭</param>
        public AnimationEffectPopup(Control cotrol, bool isAutoClose):this(cotrol)
        {
            // The main constructor runs first, so the Disposed subscription is already in place;
            // without this overload IsAutoClose stays true.
            this._isAutoClose = isAutoClose;
        }
        #endregion

        #region 属性

        /// <summary>
        /// Defaults to the first member, Lefe2Right. ZoomIn has no case in DoShow or DoClose, so
        /// with it the first step reports no further step: the control simply appears where it is,
        /// a form is set to full opacity, and a close ends at once.
        /// </summary>
        private AnimationMoveDirection _moveDirection;
        /// <summary>
        /// 移动方式
        /// </summary>
        public AnimationMoveDirection MoveDirection
        {
            get { return _moveDirection; }
            set { _moveDirection = value; }
        }

        private bool _isAutoClose = true;
        /// <summary>
        /// 是否自动关闭
        /// </summary>
        public bool IsAutoClose
        {
            get { return _isAutoClose; }
            set { _isAutoClose = value; }
        }
  
        /// <summary>
        /// Passed to Sleep together with Close once the show slide ends and IsAutoClose is true.
        /// </summary>
        private int _closePauseTime = 2000;
        /// <summary>
        /// 关闭前的暂停时间
        /// </summary>
        public int ClosePauseTime
        {
            get { return _closePauseTime; }
            set { _closePauseTime = value; }
        }

        /// <summary>
        /// Pixels moved per step, with the final step clamped so the control lands exactly on its
        /// target. Example: a 50-pixel-wide control with the default of 20 moves 20, then 20, then
        /// 10.
        /// </summary>
        private int _moveSize = 20;
        /// <summary>
        /// 每次动画移动的大小
        /// </summary>
        public int MoveSize
        {
            get { return _moveSize; }
            set { _moveSize = value; }
        }

        /// <summary>
        /// Show overwrites this with the control's current location, so a value set here before
        /// Show is replaced; DoClose steps back to it.
        /// </summary>
        private Point _startingPoint = new Point();
        /// <summary>
        /// 指定开始的位置坐标
        /// </summary>
        public Point StartingPoint
        {
            get { return _startingPoint; }
            set { _startingPoint = value; }
        }

        /// <summary>
        /// Interval given to DoEffect for each DoShow step.
        /// </summary>
        private int _showInterval = 15;
        /// <summary>
        /// 显示动画的时间间隔
        /// </summary>
        public int ShowInterval
        {
            get { return _showInterval; }
            set { _showInterval = value; }
        }

        /// <summary>
        /// Interval given to DoEffect for each DoClose step; it is three times ShowInterval by
        /// default, so each closing step is spaced further apart.
        /// </summary>
        private int _closeInterval = 45;
        /// <summary>
        /// 关闭动画的时间间隔
        /// </summary>
        public int CloseInterval
        {
            get { return _closeInterval; }
            set { _closeInterval = value; }
        }
        #endregion

        #region 动画效果

        /// <summary>
        /// 显示控件
        /// </summary>
        public void Show()
        {
            // Needs a created handle and a live control; otherwise the call does nothing.
            if (_cotrol == null || !_cotrol.IsHandleCreated || _cotrol.IsDisposed || _cotrol.Disposing)
                return;
            //如果正在显示或关闭则返回
            if (_isClosing || _isShowing)
                return;

            // Set before the effect starts so that a Close call made in between returns early;
            // DoShow clears it when the slide ends.
            _isShowing = true;
            //获取底板的宽高
            var rect = this.GetParentRectangle();
            _parentHeight = rect.Height;
            _parentWidth = rect.Width;

            //获取目标控件的起始位置
            _startingPoint = _cotrol.Location;
            // Made visible before the first step so the slide is seen from the start position.
            _cotrol.Visible = true;

            // DoEffect calls DoShow at ShowInterval, and the value DoShow returns says whether
            // another step is wanted.
            Func<bool> efefct = new Func<bool>(DoShow);
            _cotrol.DoEffect(_showInterval, efefct);
        }


        /// <summary>
        /// Does one show step: moves the control toward one width or height beyond the start and
        /// returns true while it has not yet arrived. Example for Lefe2Right with start X 100,
        /// width 50 and MoveSize 20: X goes 120, 140, 150 with form opacity 0.4, 0.8, 1.0; the next
        /// call finds X no longer below 150 and ends.
        /// </summary>
        private bool DoShow()
        {
            // If the control was disposed during the animation, the step stops and clears the
            // showing flag.
            if (_cotrol == null || _cotrol.IsDisposed || _cotrol.Disposing)
            {
                _isShowing = false;
                return false;
            }

            // A running close takes priority: this step stops without touching _isShowing.
            if (_isClosing)
                return false;

            _isShowing = true;
            //是否继续下次动画
            bool isNextEffect = false;
            switch (this._moveDirection)
            {
                case AnimationMoveDirection.Lefe2Right:
                    //确保动画移动不会超过目标控件的宽度
                    if (_cotrol.Location.X < _startingPoint.X + _cotrol.Width)
                    {
                        //每次移动MoveSize个象素
                        if (_cotrol.Location.X + _moveSize > _startingPoint.X + _cotrol.Width)
                            _cotrol.Location = new Point(_startingPoint.X + _cotrol.Width, _cotrol.Location.Y);
                        else
                            _cotrol.Location = new Point(_cotrol.Location.X + _moveSize, _cotrol.Location.Y);
                        //设置透明度
                        if (_isForm)
                            SetOpacity(1.0 * (_cotrol.Location.X - _startingPoint.X) / _cotrol.Width);
                        //继续下次动画
                        isNextEffect = true;
                    }
                    break;
                // Mirror of the left-to-right case: the target is the start X minus the width, and
                // opacity grows with the distance moved leftward.
                case AnimationMoveDirection.Right2Lefe:
                    //确保动画移动不会超过目标控件的宽度
                    if (_cotrol.Location.X > _startingPoint.X - _cotrol.Width)
                    {
                        //每次移动MoveSize个象素
                        if (_cotrol.Location.X - _moveSize < _startingPoint.X - _cotrol.Width)
                            _cotrol.Location = new Point(_startingPoint.X - _cotrol.Width, _cotrol.Location.Y);
                        else
                            _cotrol.Location = new Point(_cotrol.Location.X - _moveSize, _cotrol.Location.Y);
                        //设置透明度
                        if (_isForm)
                            SetOpacity(1.0 * (_startingPoint.X - _cotrol.Location.X) / _cotrol.Width);
                        //继续下次动画
                        isNextEffect = true;
                    }
                    break;
                // Vertical form of the left-to-right case, using Height and the Y coordinate.
                case AnimationMoveDirection.Top2Boom:
                    //确保动画移动不会超过目标控件的高度
                    if (_cotrol.Location.Y < _startingPoint.Y + _cotrol.Height)
                    {
                        //每次移动MoveSize个象素
                        if (_cotrol.Location.Y + _moveSize > _startingPoint.Y + _cotrol.Height)
                            _cotrol.Location = new Point(_cotrol.Location.X, _startingPoint.Y + _cotrol.Height);
                        else
                            _cotrol.Location = new Point(_cotrol.Location.X, _cotrol.Location.Y + _moveSize);
                        //设置透明度
                        if (_isForm)
                            SetOpacity(1.0 * (_cotrol.Location.Y - _startingPoint.Y) / _cotrol.Height);
                        //继续下次动画
                        isNextEffect = true;
                    }
                    break;
                // Upward form of the same rule: the target is the start Y minus the height.
                case AnimationMoveDirection.Boom2Top:
                    //确保动画移动不会超过目标控件的高度
                    if (_cotrol.Location.Y > _startingPoint.Y - _cotrol.Height)
                    {
                        //每次移动MoveSize个象素
                        if (_cotrol.Location.Y - _moveSize < _startingPoint.Y - _cotrol.Height)
                            _cotrol.Location = new Point(_cotrol.Location.X, _startingPoint.Y - _cotrol.Height);
                        else
                            _cotrol.Location = new Point(_cotrol.Location.X, _cotrol.Location.Y - _moveSize);
                        //设置透明度
                        if (_isForm)
                            SetOpacity(1.0 * (_startingPoint.Y - _cotrol.Location.Y) / _cotrol.Height);
                        //继续下次动画
                        isNextEffect = true;
                    }
                    break;
            }
            //动画结束
            if (_cotrol == null)
               return isNextEffect;
            // Once the slide has ended, a form is forced to full opacity, so a direction that
            // never stepped, such as ZoomIn, still ends fully opaque; a DSkinForm also turns its
            // shadow on.
            if (!isNextEffect)
            {
                if (_cotrol.GetType().IsSubclassOf(typeof(DSkin.Forms.DSkinForm)))
                {
                    var form = _cotrol as DSkin.Forms.DSkinForm;
                    form.Opacity = 1;
                    form.ShowShadow = true;
                }
                else if (_cotrol.GetType().IsSubclassOf(typeof(Form)))
                {
                    var form = _cotrol as Form;
                    form.Opacity = 1;
                }
                if (_isAutoClose)
                {
                    // Schedules Close after ClosePauseTime; Close then slides the control back to
                    // StartingPoint.
                    _cotrol.Sleep(_closePauseTime, new Action(Close));
                }
            }
            // Stays true while steps remain and becomes false once the slide has finished.
            _isShowing = isNextEffect;
            return isNextEffect;
        }

        /// <summary>
        /// Fades only form types. The value is the fraction of the travel covered, from 0 at the
        /// start to 1 at one full width or height away.
        /// </summary>
        private void SetOpacity(double d)
        {
            if (_cotrol.GetType().IsSubclassOf(typeof(DSkin.Forms.DSkinForm)))
            {
                var form = _cotrol as DSkin.Forms.DSkinForm;
                form.Opacity = d;
            }
            else if (_cotrol.GetType().IsSubclassOf(typeof(Form)))
            {
                var form = _cotrol as Form;
                form.Opacity = d; ;
            }
        }

        /// <summary>
        /// 关闭控件
        /// </summary>
        public void Close()
        {
            // Same guards as Show; a close requested while the show slide is running is ignored,
            // not queued.
            if (_cotrol == null || !_cotrol.IsHandleCreated || _cotrol.IsDisposed || _cotrol.Disposing)
                return;
            //如果正在显示则返回
            if(_isShowing)
                return;

            // Marks the close as running, so that Show returns early and DoShow stops until
            // DoClose clears the flag.
            _isClosing = true;

            //获取底板的宽高
            var rect = this.GetParentRectangle();
            _parentHeight = rect.Height;
            _parentWidth = rect.Width;

            // DoEffect calls DoClose at CloseInterval, guided by the value DoClose returns.
            Func<bool> efefct = new Func<bool>(DoClose);
            _cotrol.DoEffect(_closeInterval, efefct);
        }

        /// <summary>
        /// Does one close step: moves the control back toward StartingPoint and lowers a form's
        /// opacity with the same ratio used when showing. Example for Lefe2Right from X 150 with
        /// start 100, width 50 and MoveSize 20: X goes 130, 110, 100 with opacity 0.6, 0.2, 0.0;
        /// the next call finds X at the start and finishes.
        /// </summary>
        private bool DoClose()
        {
            // A disposed control ends the close and clears the flag without raising Closed.
            if (_cotrol == null || _cotrol.IsDisposed || _cotrol.Disposing)
            {
                _isClosing = false;
                return false;
            }

            _isClosing = true;
            //是否继续下次动画
            bool isNextEffect = false;
            switch (this._moveDirection)
            {
                case AnimationMoveDirection.Lefe2Right:
                    //确保动画移动不会超过起始位置
                    if (_cotrol.Location.X > _startingPoint.X)
                    {
                        //每次移动MoveSize个象素
                        if (_cotrol.Location.X - _moveSize < _startingPoint.X)
                            _cotrol.Location = new Point(_startingPoint.X, _cotrol.Location.Y);
                        else
                            _cotrol.Location = new Point(_cotrol.Location.X - _moveSize, _cotrol.Location.Y);
                        //设置透明度
                        if (_isForm)
                            SetOpacity(1.0 * (_cotrol.Location.X - _startingPoint.X) / _cotrol.Width);
                        //继续下次动画
                        isNextEffect = true;
                    }
                    break;
                // Mirror case: steps right until X reaches the start again.
                case AnimationMoveDirection.Right2Lefe:
                    //确保动画移动不会超过起始位置
                    if (_cotrol.Location.X < _startingPoint.X)
                    {
                        //每次移动MoveSize个象素
                        if (_cotrol.Location.X + _moveSize > _startingPoint.X)
                            _cotrol.Location = new Point(_startingPoint.X, _cotrol.Location.Y);
                        else
                            _cotrol.Location = new Point(_cotrol.Location.X + _moveSize, _cotrol.Location.Y);
                        //设置透明度
                        if (_isForm)
                            SetOpacity(1.0 * (_startingPoint.X - _cotrol.Location.X) / _cotrol.Width);
                        //继续下次动画
                        isNextEffect = true;
                    }
                    break;
                // Steps up toward the start Y, with opacity taken from the remaining vertical
                // distance.
                case AnimationMoveDirection.Top2Boom:
                    //确保动画移动不会超过起始位置
                    if (_cotrol.Location.Y > _startingPoint.Y)
                    {
                        //每次移动MoveSize个象素
                        if (_cotrol.Location.Y - _moveSize < _startingPoint.Y)
                            _cotrol.Location = new Point(_cotrol.Location.X, _startingPoint.Y);
                        else
                            _cotrol.Location = new Point(_cotrol.Location.X, _cotrol.Location.Y - _moveSize);
                        //设置透明度
                        if (_isForm)
                            SetOpacity(1.0 * (_cotrol.Location.Y - _startingPoint.Y) / _cotrol.Height);
                        //继续下次动画
                        isNextEffect = true;
                    }
                    break;
                // Steps down toward the start Y.
                case AnimationMoveDirection.Boom2Top:
                    //确保动画移动不会超过起始位置
                    if (_cotrol.Location.Y < _startingPoint.Y)
                    {
                        //每次移动MoveSize个象素
                        if (_cotrol.Location.Y + _moveSize > _startingPoint.Y)
                            _cotrol.Location = new Point(_cotrol.Location.X, _startingPoint.Y);
                        else
                            _cotrol.Location = new Point(_cotrol.Location.X, _cotrol.Location.Y + _moveSize);
                        //设置透明度
                        if (_isForm)
                            SetOpacity(1.0 * (_startingPoint.Y - _cotrol.Location.Y) / _cotrol.Height);
                        //继续下次动画
                        isNextEffect = true;
                    }
                    break;
            }
            //动画结束
            if (!isNextEffect)
            {
                // Closed is raised before the control is hidden. A handler may dispose the
                // control, which runs Dispose through the Disposed subscription and sets _cotrol
                // to null; that is why the null check follows.
                this.OnClosed(EventArgs.Empty);
                if (_cotrol == null)
                {
                    _isClosing = false;
                    return false;
                }
                // Forms are hidden by setting opacity to zero rather than by Visible, and a
                // DSkinForm also drops its shadow; plain controls are hidden outright.
                if (_cotrol.GetType().IsSubclassOf(typeof(DSkin.Forms.DSkinForm)))
                {
                    var form = _cotrol as DSkin.Forms.DSkinForm;
                    form.Opacity = 0;
                    form.ShowShadow = false;
                }
                else if (_cotrol.GetType().IsSubclassOf(typeof(Form)))
                {
                    var form = _cotrol as Form;
                    form.Opacity = 0; ;
                }
                else
                {
                    _cotrol.Visible = false;
                     

                    // After a plain control is hidden, its containing form, if any, is asked to
                    // repaint the control's client rectangle.
                    Form form = _cotrol.FindForm();
                    if (form != null)
                    {
                        form.Invalidate(_cotrol.ClientRectangle);
                    }
                }
            }
            // Clearing the flag at the end lets Show run again.
            _isClosing = isNextEffect;

            return isNextEffect;
        }
        #endregion

        #region 自定义方法

        /// <summary>
        /// 获取父亲类的矩形区域
        /// </summary>
        /// <returns></returns>
        private Rectangle GetParentRectangle()
        {
            // Forms are measured against the primary screen's working area. Other controls use
            // their parent's client area, then their form's, and fall back to the screen.
            if (_cotrol.GetType().IsSubclassOf(typeof(Form)))
                return Screen.PrimaryScreen.WorkingArea;

            if (_cotrol.Parent != null)
                return _cotrol.Parent.ClientRectangle;

            var pForm = _cotrol.FindForm();
            if (pForm != null)
                return pForm.ClientRectangle;

            return Screen.PrimaryScreen.WorkingArea;
        }

        /// <summary>
        /// 回收资源
        /// </summary>
        private void cotrol_Disposed(object sender, EventArgs e)
        {
            // Responds to the control being disposed by releasing this helper's reference to it.
            this.Dispose();
        }

        /// <summary>
        /// 释放控件资源
        /// </summary>
        public void Dispose()
        {
            // After this, _cotrol is null: Show and Close return at once, and any pending step
            // ends on its null check. A second call finds null and does nothing.
            if (_cotrol != null)
            { 
                //取消订阅
                _cotrol.Disposed -= new EventHandler(cotrol_Disposed);
                _cotrol = null;
            }
        }   
        
        #endregion
    }
}
