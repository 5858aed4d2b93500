class NGUIPlaceholder { }
