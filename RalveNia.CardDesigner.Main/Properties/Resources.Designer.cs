namespace RalveNia.CardDesigner.Main.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("RalveNia.CardDesigner.Main.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap QR_바코드 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("QR_바코드", resourceCulture); }
        }

        internal static System.Drawing.Bitmap RF_IC {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("RF_IC", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _1312778777_text_align_left {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_1312778777_text_align_left", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _1312778785_text_align_right {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_1312778785_text_align_right", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _1312778790_text_align_center {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_1312778790_text_align_center", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _1312855578_font_underline {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_1312855578_font_underline", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _1312855613_font_strokethrough {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_1312855613_font_strokethrough", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _1312855669_font_italic {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_1312855669_font_italic", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _1312855740_font_bold {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_1312855740_font_bold", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _1312856451_text_align_justify {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_1312856451_text_align_justify", resourceCulture); }
        }

        internal static System.Drawing.Bitmap arror_left {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("arror_left", resourceCulture); }
        }

        internal static System.Drawing.Bitmap arror_right {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("arror_right", resourceCulture); }
        }

        internal static System.Drawing.Bitmap arrow_bottom {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("arrow_bottom", resourceCulture); }
        }

        internal static System.Drawing.Bitmap arrow_top {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("arrow_top", resourceCulture); }
        }

        internal static System.Drawing.Bitmap refresh {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("refresh", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 가로중앙정렬 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("가로중앙정렬", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 다시실행 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("다시실행", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 데이터베이스생성 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("데이터베이스생성", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 데이터베이스연결 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("데이터베이스연결", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 동일간격 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("동일간격", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 마그네틱 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("마그네틱", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 맨_아래 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("맨_아래", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 맨_위 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("맨_위", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 모눈 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("모눈", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 미리보기 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("미리보기", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 바코드 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("바코드", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 복사 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("복사", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 붙여넣기 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("붙여넣기", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 사각형 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("사각형", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 삭제 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("삭제", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 선 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("선", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 세로중앙정렬 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("세로중앙정렬", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 신규 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("신규", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 실행취소 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("실행취소", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 아래로정렬 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("아래로정렬", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 열기 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("열기", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 우로정렬 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("우로정렬", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 우측회전 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("우측회전", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 원 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("원", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 위로정렬 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("위로정렬", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 이미지 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("이미지", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 자르기 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("자르기", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 저장 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("저장", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 좌로정렬 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("좌로정렬", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 좌측회전 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("좌측회전", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 축소 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("축소", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 카드가로 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("카드가로", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 카드뒷면 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("카드뒷면", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 카드세로 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("카드세로", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 카드앞면 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("카드앞면", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 텍스트 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("텍스트", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 틀_고정 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("틀_고정", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 포인터 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("포인터", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 프린트 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("프린트", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 확대 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("확대", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 확대_축소R {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("확대_축소R", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 환경설정 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("환경설정", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 회전원래대로 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("회전원래대로", resourceCulture); }
        }
    }
}
